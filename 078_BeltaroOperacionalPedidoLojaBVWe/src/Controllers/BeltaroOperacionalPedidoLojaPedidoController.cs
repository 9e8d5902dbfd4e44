/*
 * Handles Web API requests that change the state of store orders in LX_LJV.LJV_PEDIDO. One action
 * sets the status from the PDV screen, looking the order up by its guid through LJV_PEDIDO_GUID.
 * Another cancels an OMS order found by external order, fulfillment and store codes. A third marks
 * a batch of orders as Pronto with ATUALIZADO_PDV = 1, then runs the OMS update chosen by a
 * setting, and puts the orders back to Separado if anything fails. The remaining routes pass
 * straight to the IPedidoOMSUseCase property. The three write actions assign a new
 * BeltaroOperacional to bm before use, and AlterastatusPedido reads IdBeltaro and IdGpecon from
 * that field, so it has to run after the assignment.
 */
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.Pedido;
using Beltaro.Operacional.PedidoLoja.BV.UseCase;
using Beltaro.Operacional.PedidoLoja.BV.UseCase.Interface;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.Http;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoPdvDomain;

using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Enums;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.UseCase;
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalPedidoLojaPedido")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Set in the constructor and set again at the start of each write action;
        /// AlterastatusPedido and the PDV update read IdBeltaro and IdGpecon from whichever
        /// instance it holds at that moment.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional bm;
        private Beltaro.Administrativo.BM.BeltaroAdministrativo adm;
        private Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Enums.Enums enums = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Enums.Enums();
        /// <summary>
        /// These OMS settings are read once for each controller instance, in the constructor, from
        /// named BeltaroParameters entries.
        /// </summary>
        private string _enderecoEnvioPedido;
        private string _enderecoEnvioEstoque;
        private string _usuarioOms;
        private string _passwordOMS;
        private string _clienteID;
        private string _intermediadorShw;
        /// <summary>
        /// AlteraFlagPedidoPDV declares a local with this same name and reads the parameter again,
        /// so this field has no effect on which OMS update that method runs.
        /// </summary>
        private bool _processoPedidoPronto;
        private DataServiceRepository<PedidoDomainService> _repository = null;

        private ValidaDiasLogStatusPedidoUseCase _validaLog;
        private AtualizaPedidoRepository _atualizaPedido;
        private AtualizaUltimoStatusRepository _atualizaUltimoStatus;
        private BuscaParametroRepository _buscaParametroRepository;
        /// <summary>
        /// Typed as the interface so the setter below can take any IPedidoOMSUseCase implementation
        /// in place of the default.
        /// </summary>
        private IPedidoOMSUseCase _atualizaPedidoPronto;
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Only reads settings and creates the first bm; enderecoEnvioPedido is not stored, and
        /// _enderecoEnvioPedido comes from OMS_URL_PEDIDO.
        /// </summary>
        public BeltaroOperacionalPedidoLojaPedidoController(string enderecoEnvioPedido)
        {
            bm = new BeltaroOperacional();
            _enderecoEnvioEstoque = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OMS_URL_ESTOQUE");
            _enderecoEnvioPedido = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OMS_URL_PEDIDO");
            _usuarioOms = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OMS_USER");
            _passwordOMS = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OMS_PASS");
            _clienteID = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("OMS_CLIENT_ID");
            _intermediadorShw = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("INTERMEDIADOR_MARCKETPLACE_SHW");
            _processoPedidoPronto = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("UTILIZA_PROCESSO_PEDIDO_OMS_NEW");
        }

        /// <summary>
        /// Created on first read. A value assigned before that read is returned as it is. Assigning
        /// null makes the next read create a new PedidoOMSUseCase.
        /// </summary>
        public Beltaro.Operacional.PedidoLoja.BV.UseCase.Interface.IPedidoOMSUseCase atualizaPedidoPronto
        {
            get
            {
                if (_atualizaPedidoPronto == null)
                {
                    _atualizaPedidoPronto = new PedidoOMSUseCase();
                }
                return _atualizaPedidoPronto;
            }
            set { _atualizaPedidoPronto = value; }
        }

        /// <summary>
        /// Uses the same lazy pattern: the getter builds a BuscaParametroRepository only when none
        /// has been set.
        /// </summary>
        public Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data.BuscaParametroRepository buscaParametroRepository
        {
            get
            {
                if (_buscaParametroRepository == null)
                    _buscaParametroRepository = new BuscaParametroRepository();
                return _buscaParametroRepository;
            }
            set { _buscaParametroRepository = value; }
        }

        /// <summary>
        /// Used by the cancellation action to decide whether a log row is written. It is created
        /// lazily like the properties above, so a replacement can be set before the first request
        /// uses it.
        /// </summary>
        public ValidaDiasLogStatusPedidoUseCase qtdeParamUseCase
        {
            get
            {
                if (_validaLog == null)
                    _validaLog = new ValidaDiasLogStatusPedidoUseCase();
                return _validaLog;
            }
            set { _validaLog = value; }
        }

        /// <summary>
        /// Lazy like the others; a null backing field is replaced by a new AtualizaPedidoRepository
        /// on read.
        /// </summary>
        public Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data.AtualizaPedidoRepository atualizaStatusPedido
        {
            get
            {
                if (_atualizaPedido == null)
                    _atualizaPedido = new AtualizaPedidoRepository();
                return _atualizaPedido;
            }
            set { _atualizaPedido = value; }
        }

        /// <summary>
        /// Lazy like the others; a null backing field is replaced by a new
        /// AtualizaUltimoStatusRepository on read.
        /// </summary>
        public Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data.AtualizaUltimoStatusRepository atualizaUltimoStatus
        {
            get
            {
                if (_atualizaUltimoStatus == null)
                    _atualizaUltimoStatus = new AtualizaUltimoStatusRepository();
                return _atualizaUltimoStatus;
            }
            set { _atualizaUltimoStatus = value; }
        }

        /// <summary>
        /// Changes process-wide ServicePointManager settings, so every later outgoing HTTP
        /// connection in the app domain is affected, not just this controller's. The result is
        /// always true.
        /// </summary>
        public static bool CreateServicePointManager()
        {
            ServicePointManager.Expect100Continue = true;
            // The flags are OR-ed, so TLS 1.0, 1.1 and 1.2 are all allowed during negotiation.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            return true;
        }

        /// <summary>
        /// Utilizado para atualizar o status do pedido, ele � chamado na tela de controle de pedido, caso haja status diferente de separado 
        /// </summary>
        /// <param name="id_pedido"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraStatusPedidoPDV")]
        public object AlteraStatusPedidoPDV(Guid id_pedido, byte status)
        {
            // These early exits return a plain string, not a PedidoOmsResult, so callers get one
            // of two response shapes.
            if (id_pedido.IsNullOrEmpty())
                return "O pedido Guid deve ser informado.";

            if (status.IsNullOrEmpty())
                return "O Status deve ser informado.";

            // Every path below, including the catch, replaces this object, so its values never
            // reach the caller.
            PedidoOmsResult retorno = new PedidoOmsResult
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                LjvPedidoList = new List<LjvPedido>()
            };

            try
            {
                bm = new BeltaroOperacional();

                StringBuilder cmd = new StringBuilder();
                // ATUALIZADO_OMS is reset to 0 along with the new status and its timestamp. The
                // timestamp is DateTime.Now, the server's local time.
                cmd.AppendLine("UPDATE A SET LX_STATUS_PEDIDO = @LX_STATUS_PEDIDO, DATA_ATUALIZACAO_STATUS = @DATA_ATUALIZACAO_STATUS, ATUALIZADO_OMS = 0");
                cmd.AppendLine(" FROM    LX_LJV.LJV_PEDIDO A ");
                // The incoming guid is matched against VALOR_ANTIGO and translated to the numeric
                // ID_PEDIDO held in VALOR_NOVO, so an order with no row in LJV_PEDIDO_GUID is
                // never updated.
                cmd.AppendLine("         INNER JOIN LX_LJV.LJV_PEDIDO_GUID B ON B.VALOR_NOVO = A.ID_PEDIDO");
                cmd.AppendLine(" WHERE   B.VALOR_ANTIGO = @ID_PEDIDO");
                // These two filters limit the update to orders of the current IdBeltaro and
                // IdGpecon.
                cmd.AppendLine("         AND  A.ID_BELTARO = @ID_BELTARO");
                cmd.AppendLine("         AND  A.ID_GPECON = @ID_GPECON");

                var arParms = new[]
                {
                    new SqlParameter()
                    {
                        // TinyInt matches the byte status argument, so values 0 to 255 are passed
                        // without conversion.
                        ParameterName = "@LX_STATUS_PEDIDO",
                        SqlDbType = System.Data.SqlDbType.TinyInt,
                        Direction = System.Data.ParameterDirection.Input,
                        Value = status
                    },
                    new SqlParameter()
                    {
                        ParameterName = "@DATA_ATUALIZACAO_STATUS",
                        SqlDbType = System.Data.SqlDbType.DateTime,
                        Direction = System.Data.ParameterDirection.Input,
                        Value = DateTime.Now
                    },
                    new SqlParameter()
                    {
                        ParameterName = "@ID_PEDIDO",
                        SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                        Direction = System.Data.ParameterDirection.Input,
                        Value = id_pedido
                    },
                    new SqlParameter()
                    {
                        ParameterName = "@ID_BELTARO",
                        SqlDbType = System.Data.SqlDbType.BigInt,
                        Direction = System.Data.ParameterDirection.Input,
                        Value = bm.IdBeltaro
                    },
                    new SqlParameter()
                    {
                        ParameterName = "@ID_GPECON",
                        SqlDbType = System.Data.SqlDbType.BigInt,
                        Direction = System.Data.ParameterDirection.Input,
                        Value = bm.IdGpecon
                    },
                };

                // The cast gives access to Database.ExecuteSqlCommand, which runs the raw UPDATE
                // and returns the number of affected rows.
                System.Data.Entity.DbContext context = (System.Data.Entity.DbContext)bm;
                // b is the number of rows changed. It is 0 when the guid has no mapping or belongs
                // to another IdBeltaro or IdGpecon.
                int b = context.Database.ExecuteSqlCommand(cmd.ToString(), arParms);

                if (b > 0)
                {
                    // The success text is placed in MensagemErro even though Resultado is true, so
                    // callers must decide success by Resultado, not by whether that list is empty.
                    retorno = new PedidoOmsResult
                    {
                        Resultado = true,
                        MensagemErro = new List<string> { "Status alterado com sucesso !" },
                        LjvPedidoList = new List<LjvPedido>()
                    };
                }
                else
                {
                    retorno = new PedidoOmsResult
                    {
                        Resultado = false,
                        MensagemErro = new List<string> { "Pedido n�o encontrado !" },
                        LjvPedidoList = new List<LjvPedido>()
                    };
                }
            }
            catch (Exception ex)
            {
                // MensagemErro always gets two entries here; the second is an empty string when
                // there is no inner exception.
                retorno = new PedidoOmsResult
                {
                    Resultado = false,
                    MensagemErro = new List<string>() { ex.Message, ex.InnerException == null ? "" : ex.InnerException.Message },
                    LjvPedidoList = new List<LjvPedido>()
                };
            }

            return retorno;
        }


        /// <summary>
        /// Cancellation from OMS. The order is matched by orderId, idfulfillment and the store's
        /// COD_LOJA, and it is answered by throwing HttpResponseException with status 400 on every
        /// failure.
        /// </summary>
        [HttpPost]
        [Route("AlteraStatusPedidoPDV")]
        public void AlteraStatusPedidoPDV(string orderId, string idfulfillment, string locationId, string status)
        {
            // Stays empty if the status check below fails, because that check throws before the
            // log text is built.
            string strlog = string.Empty;

            // This is an exact, case-sensitive comparison, so "canceled" or "Canceled" is rejected
            // with 400.
            if (status != "CANCELED")
            {
                HttpResponseMessage responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent("Somente � aceito o status CANCELED."),
                    ReasonPhrase = "Somente � aceito o status CANCELED."

                };

                throw new HttpResponseException(responseMessage);
            }
            try
            {
                // Example: orderId "123", idfulfillment null, locationId "L1" and status
                // "CANCELED" give "orderId: 123 - idfulfillment:  - locationId: L1 - status:
                // CANCELED - ". An empty value adds only " - ".
                strlog = "orderId: ";
                strlog += !orderId.IsNullOrEmpty() ? orderId.ToString() + " - " : " - ";
                strlog += "idfulfillment: ";
                strlog += !idfulfillment.IsNullOrEmpty() ? idfulfillment.ToString() + " - " : " - ";
                strlog += "locationId: ";
                strlog += !locationId.IsNullOrEmpty() ? locationId.ToString() + " - " : " - ";
                strlog += "status: ";
                strlog += !status.IsNullOrEmpty() ? status.ToString() + " - " : " - ";

                bm = new BeltaroOperacional();

                // Only orders whose LX_PEDIDO_ORIGEM is the OMS origin can match, so an order with
                // the same codes from another origin is not found.
                var origemPedido = Convert.ToByte(LX_PEDIDO_ORIGEM.OMS.Value);

                // The query starts from LJV_PEDIDO_ENTREGA and returns its parent LJV_PEDIDO. If
                // several deliveries match, FirstOrDefault takes one of them.
                var pedido = (from f in bm.LJV_PEDIDO_ENTREGA
                              where f.LJV_PEDIDO.LX_PEDIDO_ORIGEM == origemPedido && f.COD_PEDIDO_EXTERNO == orderId &&
                                    f.ID_FULFILLMENT == idfulfillment
                              && f.LJV_PEDIDO.LJV_LOJA.COD_LOJA == locationId
                              select f.LJV_PEDIDO).FirstOrDefault();

                // This exception is thrown inside the try, so the catch below turns it into a new
                // 400 response whose text includes strlog.
                if (pedido == null)
                {
                    HttpResponseMessage responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = new StringContent("Pedido n�o encontrado."),
                        ReasonPhrase = "Pedido n�o encontrado."

                    };

                    throw new HttpResponseException(responseMessage);
                }

                //valida se o log deve ser gerado ou n�o
                bool gravaLog = qtdeParamUseCase.VerificaGravaLogStatusPedidoOMS(pedido.ID_PEDIDO);

                // Cancellation is allowed only from Separado or Pronto. An order already in
                // Cancelado is saved again unchanged, which makes repeated cancel calls succeed.
                if (pedido.LX_STATUS_PEDIDO == Convert.ToByte(LX_STATUS_PEDIDO.Separado.Value) ||
                    pedido.LX_STATUS_PEDIDO == Convert.ToByte(LX_STATUS_PEDIDO.Pronto.Value) ||
                    pedido.LX_STATUS_PEDIDO == Convert.ToByte(LX_STATUS_PEDIDO.Cancelado.Value))
                {
                    //Cancela pedido 
                    pedido.LX_STATUS_PEDIDO = Convert.ToByte(LX_STATUS_PEDIDO.Cancelado.Value);
                    // Unlike the PDV status update, which clears ATUALIZADO_OMS, this path sets it
                    // to true because the change comes from OMS.
                    pedido.ATUALIZADO_OMS = true;
                    // Marking the entry Modified makes SaveChanges write the entity's columns even
                    // if change tracking missed the edit.
                    bm.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
                    bm.SaveChanges();
                }
                else
                {
                    HttpResponseMessage responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = new StringContent("Pedido n�o pode ser cancelado, pois o faturamento j� foi iniciado ou j� foi faturado."),
                        ReasonPhrase = "Pedido n�o pode ser cancelado, pois o faturamento j� foi iniciado ou j� foi faturado."

                    };

                    throw new HttpResponseException(responseMessage);
                }

                //REGISTR0 DE LOG PARA MELHORIA CONTROLE DE PEDIDOS
                if (gravaLog)
                    PedidoOmsInsert.GravaLogPedido(bm, pedido.ID_PEDIDO, "Pedido " + orderId.Trim() + " cancelado com sucesso. Os par�metros utilizados foram: " + strlog);
            }
            catch (Exception ex)
            {
                // Every exception raised after the status check ends up here, including the 400s
                // thrown above and any failure while writing the log. The log is written after
                // SaveChanges, so the cancellation may already be stored.
                HttpResponseMessage responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent("Erro na atualiza��o do status de Cancelado, os paramentros utilizados foram: " + strlog + " Erro t�cnico: " + ex.Message),
                    ReasonPhrase = "Erro na atualiza��o do status de Cancelado, os paramentros utilizados foram: " + strlog + " Erro t�cnico: " + ex.Message

                };

                throw new HttpResponseException(responseMessage);
            }
        }

        /// <summary>
        /// Utilizado para atualizar o flag para verificar os pedidos com status de separado  
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraFlagPedidoPDV")]
        public object AlteraFlagPedidoPDV(object id_pedido)
        {
            // Read again on each call and shadowing the field, so a change to the parameter takes
            // effect on the next request without a new controller.
            bool _processoPedidoPronto = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("UTILIZA_PROCESSO_PEDIDO_OMS_NEW");
            PedidoOmsResult retorno = new PedidoOmsResult
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                LjvPedidoList = new List<LjvPedido>()
            };

            int atualizadoPDV = 0;
            byte statusPedido = 0;

            string nomeParametro = string.Empty;
            string mensagemLog = string.Empty;
            // The same _uuId is passed to every GravaLogApiPedido call in this method, which ties
            // together all log rows written for one request.
            string _uuId = GeraNumeroRandomico();

            // The raw body is serialized before any check, so the first log row stores the input
            // even when it later fails to parse.
            var jsonParam = JsonConvert.SerializeObject(id_pedido);
            try
            {
                bm = new BeltaroOperacional();

                Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", _uuId, "Processo 1, Inicio do processo ... Capturando objeto com lista de pedidos: ", "AlteraFlagPedidoPDV", jsonParam);

                List<long> lstIdPedidoMkt = new List<long>();

                // The body is expected to be a JSON object whose first property holds the list.
                // For example, an empty array there yields Resultado true with a message in
                // MensagemErro. A body that is not such an object throws on the casts and ends in
                // the catch.
                if (((JProperty)((JContainer)id_pedido).First).Value.Count() == 0)
                {
                    retorno = new PedidoOmsResult
                    {
                        Resultado = true,
                        MensagemErro = new List<string> { "Par�metro recebido n�o pode ser vazio!" },
                        Mensagem = new List<string>(),
                        LjvPedidoList = new List<LjvPedido>()
                    };
                }
                // A non-empty MensagemErro here means the empty-input case above was hit, so all
                // database work is skipped.
                if (retorno.MensagemErro.Count() == 0)
                {
                    #region Caso seja poss�vel Desserializar o objeto

                    // JObject.ToString gives JSON text. It is encoded as UTF-16, which
                    // DataContractJsonSerializer can read, and then bound to GuidPedidoLista.
                    using (MemoryStream stream = new MemoryStream(Encoding.Unicode.GetBytes(id_pedido.ToString())))
                    {
                        var serializer = new DataContractJsonSerializer(typeof(GuidPedidoLista));
                        var objPedidoGuidLista = (GuidPedidoLista)serializer.ReadObject(stream);

                        // Builds one parameter for each incoming value, named by position. A null
                        // element is sent as DBNull.
                        var parametrosPedidoGuid = objPedidoGuidLista.Pedidos
                            .Select((sl, i) => new SqlParameter($"@VALOR_ANTIGO{i}", (object)sl ?? DBNull.Value))
                            .ToArray();

                        // Example: two values give "@VALOR_ANTIGO0, @VALOR_ANTIGO1", which goes
                        // into the IN clause so each value stays a parameter.
                        string listaParametrosGuid = string.Join(", ", parametrosPedidoGuid.Select(p => p.ParameterName));

                        StringBuilder cmdPedidoMkt = new StringBuilder();

                        cmdPedidoMkt.AppendLine("SELECT	A.VALOR_NOVO");
                        cmdPedidoMkt.AppendLine(" FROM    LX_LJV.LJV_PEDIDO_GUID A");
                        cmdPedidoMkt.AppendLine($" WHERE   A.VALOR_ANTIGO IN ({listaParametrosGuid})");

                        // Translates each old guid to its numeric order id through
                        // LJV_PEDIDO_GUID. Guids with no mapping are silently dropped.
                        var retPedidoMkt = bm.Database.SqlQuery<long>(cmdPedidoMkt.ToString(), parametrosPedidoGuid)
                            .ToList();

                        // Example: ids 101 and 102 become "101, 102". This string is put straight
                        // into the SQL text by AlterastatusPedido, and the catch uses it to roll
                        // the orders back.
                        nomeParametro = string.Join(", ", retPedidoMkt.Select(sl => $"{sl}"));

                        //Altera para n�o ser selecionado
                        atualizadoPDV = 1; //n�o pode ser selecionado no m�todo retornaListaDePedidoSeparado
                        // Pronto together with ATUALIZADO_PDV = 1 is the state that the catch
                        // reverses to Separado with 0.
                        statusPedido = Convert.ToByte(LX_STATUS_PEDIDO.Pronto.Value);

                        // Returns the number of rows changed. Only orders of the current IdBeltaro
                        // and IdGpecon are touched.
                        int alteraPedidoRetorno = AlterastatusPedido(nomeParametro, atualizadoPDV, statusPedido);

                        // Zero rows means the resolved ids all belong to another IdBeltaro or
                        // IdGpecon. That path only logs and leaves retorno as first built, with
                        // Resultado true.
                        if (alteraPedidoRetorno > 0)
                        {
                            mensagemLog = $"Processo 2, {alteraPedidoRetorno.ToString()} pedidos foram alterados, onde o status da coluna LX_STATUS_PEDIDO para {statusPedido.ToString()} e ATUALIZADO_PDV para {atualizadoPDV.ToString()}, para os pedidos: {nomeParametro}";

                            Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", _uuId, mensagemLog, "AlteraFlagPedidoPDV", jsonParam);

                            try
                            {
                                // Chooses the OMS update from the UTILIZA_PROCESSO_PEDIDO_OMS_NEW
                                // value read at the top of this method, passing only the ids just
                                // updated.
                                if (_processoPedidoPronto)
                                {
                                    AlteraStatusPedidoOMSPronto(retPedidoMkt);
                                }
                                else
                                {
                                    AlteraStatusPedidoOMS(retPedidoMkt);
                                }
                            }
                            catch
                            {
                            }

                            // Reached after the OMS step whether or not it succeeded, because the
                            // surrounding catch is empty.
                            retorno = new PedidoOmsResult
                            {
                                Resultado = true,
                                MensagemErro = new List<string>(),
                                Mensagem = new List<string> { "Status alterado com sucesso !" },
                                LjvPedidoList = new List<LjvPedido>()
                            };

                        }
                        else
                        {
                            Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", _uuId, "Processo 2, para os par�metros enviados, nenhum registro foi atualizado", "AlteraFlagPedidoPDV", jsonParam);
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure from the first log write onward lands here, including a bad body, a
                // SQL error or a failed log row.
                retorno = new PedidoOmsResult
                {
                    Resultado = false,
                    MensagemErro = new List<string>() { ex.Message, ex.InnerException == null ? "" : ex.InnerException.Message },
                    Mensagem = new List<string>(),
                    LjvPedidoList = new List<LjvPedido>()
                };

                // The error row carries no body text; the extra true argument is passed only on
                // this path.
                Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", _uuId, $"Processo erro, Mensagem: {ex.Message}", "AlteraFlagPedidoPDV", "", true);

                //Caso o processo de update de separado para aguardando confirmacao de pagto, seja feito, o pedido ser� alterado para separado novamente pelo job.
                atualizadoPDV = 0; //n�o pode ser selecionado no m�todo retornaListaDePedidoAguardandoConfirmacaoPagto
                statusPedido = Convert.ToByte(LX_STATUS_PEDIDO.Separado.Value);//separado
                // The rollback runs only when ids were resolved. Failures before the mapping query
                // leave nomeParametro empty, so nothing is reverted.
                if (!string.IsNullOrEmpty(nomeParametro))
                    AlterastatusPedido(nomeParametro, atualizadoPDV, statusPedido);
            }
            return retorno;
        }

        /// <summary>
        /// Sets ATUALIZADO_PDV and LX_STATUS_PEDIDO on the listed orders of the current IdBeltaro
        /// and IdGpecon and returns the number of rows changed. idPedidos must be a comma-separated
        /// list of numeric ids, as AlteraFlagPedidoPDV builds from long values.
        /// </summary>
        private int AlterastatusPedido(string idPedidos, int atualizadoPDV, byte statusPedido)
        {
            StringBuilder cmd = new StringBuilder();
            int retStatus = 0;

            cmd.AppendLine("UPDATE A SET ATUALIZADO_PDV = @ATUALIZADO_PDV, LX_STATUS_PEDIDO = @LX_STATUS_PEDIDO");
            cmd.AppendLine("  FROM LX_LJV.LJV_PEDIDO A ");
            // The list is written into the SQL text, not passed as a parameter, so its content
            // must already be numeric ids separated by commas.
            cmd.AppendLine($" WHERE   A.ID_PEDIDO IN ({idPedidos})");
            cmd.AppendLine("         AND A.ID_BELTARO = @ID_BELTARO");
            cmd.AppendLine("         AND A.ID_GPECON = @ID_GPECON");

            var arParms = new[]
            {
                new SqlParameter()
                {
                    ParameterName = "@ID_BELTARO",
                    SqlDbType = System.Data.SqlDbType.BigInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = bm.IdBeltaro
                },
                new SqlParameter()
                {
                    ParameterName = "@ID_GPECON",
                    SqlDbType = System.Data.SqlDbType.BigInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = bm.IdGpecon
                },
                new SqlParameter()
                {
                    ParameterName = "@ATUALIZADO_PDV",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = atualizadoPDV
                },
                new SqlParameter()
                {
                    ParameterName = "@LX_STATUS_PEDIDO",
                    SqlDbType = System.Data.SqlDbType.TinyInt,
                    Direction = System.Data.ParameterDirection.Input,
                    Value = statusPedido
                }
            };

            // Reads IdBeltaro and IdGpecon from the bm held at call time, so callers must have
            // assigned it first, as AlteraFlagPedidoPDV does.
            retStatus = bm.Database.ExecuteSqlCommand(cmd.ToString(), arParms);

            return retStatus;
        }
               

        /// <summary>
        /// M�todo utilizado pelo when I work. Ele � chamado por um job de 2 em 2 minutos para verificar os pedidos encerrados e alterar o status_pedido para pronto
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraStatusPedidoOMSEncerrado")]
        public string AlteraStatusPedidoOMSEncerrado()
        {
            // Delegates all work and its result string to the lazily created IPedidoOMSUseCase.
            return atualizaPedidoPronto.AlteraStatusPedidoOMSEncerrado();
        }

        /// <summary>
        /// Altera o status do pedido para separado quando o mesmo estiver parado no aguardardando confirma��o de pagto por mais de 
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraStatusPedidoOmsProcessoErro")]
        public string AlteraStatusPedidoOmsProcessoErro()
        {
            // Delegates to the same use case instance through AlteraStatusPedidoProcessoErro and
            // returns its string unchanged.
            return atualizaPedidoPronto.AlteraStatusPedidoProcessoErro();
        }

        /// <summary>
        /// M�todo utilizado pelo when I work. Ele � chamado por um job de 2 em 2 minutos para verificar os pedidos encerrados e alterar o status_pedido para pronto
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraStatusPedidoOMSPronto")]
        public string AlteraStatusPedidoOMSPronto()
        {
            // Calls the list overload with null, whereas AlteraFlagPedidoPDV passes the ids it has
            // just updated.
            return AlteraStatusPedidoOMSPronto(null);
        }


        /// <summary>
        /// M�todo utilizado pelo when I work. Ele � chamado em um job para verificar os pedidos que est�o aguardando confirmacao de pagto e alterar o status_pedido para Aguardando confirmacao de pagto
        /// Obs.: M�todo n�o � mais utilizado
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraStatusPedidoOMS")]
        public string AlteraStatusPedidoOMS()
        {
            // Calls the list overload with null, whereas AlteraFlagPedidoPDV passes the ids it has
            // just updated when the new process setting is off.
            return AlteraStatusPedidoOMS(null);
        }


        /// <summary>
        /// M�todo utilizado pelo when I work. Ele � chamado para verificar os pedidos que retornaram de cancelado e alterar o status_pedido para o anterior
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("RetornaPedidoCanceladoOMS")]
        public string RetornaPedidoCanceladoOMS()
        {
            // Passes straight to RestornaPedidoCanceladoOMS and returns its string as the
            // response.
            return RestornaPedidoCanceladoOMS();
        }
    }
}
