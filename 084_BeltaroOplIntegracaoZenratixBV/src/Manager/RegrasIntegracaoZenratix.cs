/*
 * Sends a tenant's customer, product, store, salesman and sale data to the Zenratix service.
 * IntegrarZenratix first checks the request and resolves the tenant and its integration switches.
 * It then gets a token and a start time for each file kind, splits the requested period into day
 * windows, and runs a stored procedure for each window. AddCustomer, AddProduct and AddSale
 * regroup the procedure's flat SaleData rows into the Root* payloads. Each non-empty payload is
 * serialized by CreateJsonFile, uploaded through ControlesAzure and announced with
 * ControlesZenratix.SyncFile using the same token, and every outcome is written to
 * LJV_CARGA_ZENRATIX_SYNC_LOG in a finally block. RetornaHoraDeInicio and
 * CalculaDataIniDataFimDataControle must run before the windows are built, because they fill the
 * start-time fields and rewrite the request's dates and range in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
using Beltaro.Framework.BV;
using Beltaro.Opl.Integracao.Zenratix.BV.Common;
using Beltaro.Opl.Integracao.Zenratix.BV.Entities;
using Beltaro.Opl.Integracao.Zenratix.BV.Enums;
using Beltaro.Opl.Integracao.Zenratix.BV.Request;
using Beltaro.Opl.Integracao.Zenratix.BV.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Manager
{
    /// <summary>
    /// Keeps one database context, one ControlesZenratix and one ControlesAzure for its whole
    /// lifetime. The three start-time fields are instance state written by RetornaHoraDeInicio and
    /// read by IntegrarZenratix, so two runs on the same instance read and overwrite the same
    /// fields.
    /// </summary>
    public class RegrasIntegracaoZenratix : Contracts.IRegrasIntegracaoZenratix, IDisposable
    {
        /// <summary>
        /// Every query of the class runs on this context: the tenant and config lookups, the carga
        /// insert, the integration procedure and the sync log inserts.
        /// </summary>
        private readonly BeltaroOperacional _bm;
        /// <summary>
        /// Provides InitializeParams, CallToken, StartTime and SyncFile as used in IntegrarZenratix
        /// and RetornaHoraDeInicio; _controlesAzure performs the blob upload in CreateJsonFile.
        /// </summary>
        private readonly ControlesZenratix _controlesZenratix = null;
        private readonly ControlesAzure _controlesAzure = null;
        /// <summary>
        /// Start times returned by ControlesZenratix.StartTime for the customer, product and sale
        /// file kinds. Each stays null unless RetornaHoraDeInicio sets it for the request type, and
        /// all three are passed to the procedure as its third to fifth arguments.
        /// </summary>
        private DateTime? startTimeCustomer = null;
        private DateTime? startTimeProduct = null;
        private DateTime? startTimeSale = null;
        private readonly LogTrace _log = null;
        /// <summary>
        /// Checked once per date window to decide whether a manual run stops before the next
        /// window.
        /// </summary>
        private readonly ParametrosUx _pux = null;

        /// <summary>
        /// The LogTrace given here is also handed to the ControlesZenratix created below, so both
        /// write to the same trace.
        /// </summary>
        public RegrasIntegracaoZenratix(LogTrace log, ParametrosUx pux)
        {
            // The integration procedure runs on this context, so it runs under the CommandTimeout
            // value set here.
            _bm = new BeltaroOperacional { CommandTimeout = 3600 };
            _pux = pux;
            _controlesZenratix = new ControlesZenratix(log);
            // ControlesAzure receives the ControlesZenratix instance, so that instance must exist
            // first.
            _controlesAzure = new ControlesAzure(_controlesZenratix);
            _log = log;
        }

        /// <summary>
        /// obs is written only when no window returned rows; otherwise it keeps the caller's value.
        /// request is changed in place: CalculaDataIniDataFimDataControle rewrites dataIni, dataFim
        /// and range, and the window loop then advances them, so the caller sees values past the
        /// last window afterwards.
        /// </summary>
        public void IntegrarZenratix(ref string obs, IntegraZenratixRequest request)
        {
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Método de Integração com o Zenratix");

            // Both placeholder instances are replaced before use, tenant by InitializeParams and
            // carga by the lookup query.
            var tenant = new LJV_ZENRATIX_TENANT_MAIN();
            var carga = new LJV_CARGA_ZENRATIX_MERCADOLOGICO();
            // Keyed by the running counter j, each entry an anonymous object with dataIni and
            // dataFim; the foreach reads them back by property name through GetPropertyValue.
            Dictionary<Int32, object> ranges = new Dictionary<Int32, object>();
            // Holds the outcome of every file attempt in this run. It is filled inside the try and
            // saved in the finally, so results gathered before an exception are still logged.
            List<Carga> cargas = new List<Carga>();
            // Upper bound for the windows. When both dates are known,
            // CalculaDataIniDataFimDataControle replaces it with the requested end at 23:59:59;
            // otherwise it keeps this initial value moved to 23:59:59.
            DateTime? dataControle = new DateTime(1900, 1, 1);
            Int32 j = 0;
            Boolean processou = false;

            bool customerRequest = request.tipo == TipoDadosEnviadosZenratix.TodosTiposParcial
                || request.tipo == TipoDadosEnviadosZenratix.ClienteParcial || request.tipo == TipoDadosEnviadosZenratix.TodosTiposCompleto || request.tipo == TipoDadosEnviadosZenratix.ClienteCompleto;
            bool productRequest = request.tipo == TipoDadosEnviadosZenratix.TodosTiposParcial
                || request.tipo == TipoDadosEnviadosZenratix.VendedorParcial || request.tipo == TipoDadosEnviadosZenratix.LojaParcial || request.tipo == TipoDadosEnviadosZenratix.ProdutoParcial || request.tipo == TipoDadosEnviadosZenratix.TodosTiposCompleto || request.tipo == TipoDadosEnviadosZenratix.VendedorCompleto || request.tipo == TipoDadosEnviadosZenratix.LojaCompleto || request.tipo == TipoDadosEnviadosZenratix.ProdutoCompleto;
            bool saleRequest = request.tipo == TipoDadosEnviadosZenratix.TodosTiposParcial
                || request.tipo == TipoDadosEnviadosZenratix.VendaParcial || request.tipo == TipoDadosEnviadosZenratix.TodosTiposCompleto || request.tipo == TipoDadosEnviadosZenratix.VendaCompleto;

            // idBeltaro filters the carga lookup. Together with idGpecon it is stored on a new
            // carga and on each sync log row, and idGpecon also appears in the uploaded file
            // names.
            int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3).Value;
            int idGpecon = UserServiceHelper.GetCurrentIdGpecon().Value;
            int limitRegistersLoop = 0;
            string stringAux = "";
            // The parsed value, or 0 when the parameter is missing or not an integer, is used only
            // as the procedure's sixth argument.
            int.TryParse(BeltaroParameters.GetParameter<string>("CLASSE_VARIANTE_DEFAULT_ARTIGO", null, 3), out limitRegistersLoop);
            bool somenteLGPD = false;
            bool.TryParse(BeltaroParameters.GetParameter<string>("ZENRATIX_SOMENTE_LGPD", null, 3), out somenteLGPD);
            IndicadoresIntegracao indica = null;

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { idBeltaro, idGpecon, limitRegistersLoop, somenteLGPD });

            #region iniciação de variáveis

            // These checks throw before the try block, so a failed check writes no sync log rows.
            if (request.idTenant == 0)
                throw new Exception("É necessário informar um Tenant para Integração.");
            //Retorna o Tenant
            tenant = _controlesZenratix.InitializeParams(request.idTenant);

            // The lookup runs before the brand check below. An existing row is reused as it is, so
            // the category ids of a later request do not replace the stored ones.
            carga = _bm.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Where(w => w.ID_BELTARO == idBeltaro && w.ID_BANDEIRA_REDE == tenant.ID_BANDEIRA_REDE).FirstOrDefault();

            // The brand checked here is the one on the tenant returned by InitializeParams, not
            // request.brand.
            if (tenant.ID_BANDEIRA_REDE.IsNullOrEmpty())
                throw new Exception("É necessário informar uma bandeira para realizar a integração.");
            // Categories are required unless ZENRATIX_SOMENTE_LGPD is true. A missing or unreadable
            // parameter counts as false.
            if (!somenteLGPD && request.at1.IsNullOrEmpty() && request.at2.IsNullOrEmpty() && request.at3.IsNullOrEmpty() && request.at4.IsNullOrEmpty() && request.at5.IsNullOrEmpty())
                throw new Exception("É necessário informar ao menos uma categoria para realizar a integração.");
            // A row is inserted only when none exists, using the request's five category ids. It
            // is saved right away with its own SaveChanges, so it stays in the database even if
            // the run fails later.
            if (carga.IsNullOrEmpty())
            {
                carga = new LJV_CARGA_ZENRATIX_MERCADOLOGICO
                {
                    ID_BELTARO = tenant.ID_BELTARO,
                    ID_GPECON = idGpecon,
                    ID_BANDEIRA_REDE = tenant.ID_BANDEIRA_REDE,
                    ID_ATRIBUTO_DEFINICAO_1 = request.at1,
                    ID_ATRIBUTO_DEFINICAO_2 = request.at2,
                    ID_ATRIBUTO_DEFINICAO_3 = request.at3,
                    ID_ATRIBUTO_DEFINICAO_4 = request.at4,
                    ID_ATRIBUTO_DEFINICAO_5 = request.at5
                };

                _bm.Entry(carga).State = System.Data.Entity.EntityState.Added;
                _bm.SaveChanges();
            }

            // Reads the switches of the tenant's configuration, joined through ID_TENANT_CONFIG.
            // FirstOrDefault gives null when the tenant has no main or config row, and
            // RetornaHoraDeInicio reads this object for the all-types requests.
            indica = (from main in _bm.LJV_ZENRATIX_TENANT_MAIN
                      join config in _bm.LJV_ZENRATIX_TENANT_CONFIG
                      on main.ID_TENANT_CONFIG equals config.ID_TENANT_CONFIG
                      where
                           main.ID_TENANT == request.idTenant
                      select new IndicadoresIntegracao
                      {
                          // Each switch is projected as bool? and later compared with == true, so
                          // a null switch counts as off.
                          IntegraCampanhas = (bool?)config.INTEGRA_CAMPANHAS,
                          IntegraClientes = (bool?)config.INTEGRA_CLIENTES,
                          IntegraFidelidade = (bool?)config.INTEGRA_FIDELIDADE,
                          IntegraLojas = (bool?)config.INTEGRA_LOJAS,
                          IntegraPrecos = (bool?)config.INTEGRA_PRECOS,
                          IntegraProdutos = (bool?)config.INTEGRA_PRODUTOS,
                          IntegraVendas = (bool?)config.INTEGRA_VENDAS,
                          IntegraVendedores = (bool?)config.INTEGRA_VENDEDORES
                      }).FirstOrDefault();

            // This one token serves the start-time queries and every SyncFile call of the run; it
            // is not renewed between windows.
            ResponseToken rtToken = _controlesZenratix.CallToken();

            #endregion

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa filtros de datas");

            // The returned DateTime is discarded; the call is made only to fill startTimeCustomer,
            // startTimeProduct and startTimeSale before the procedure uses them.
            RetornaHoraDeInicio(request.tipo, new DateTime(1900, 1, 1), rtToken, indica);
            // Must run before the window loop: it makes request.range non-negative, moves
            // request.dataFim to the end of the first window and sets dataControle to the overall
            // end.
            this.CalculaDataIniDataFimDataControle(request, ref dataControle);


            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Ajusta filtros de datas da chamada da Procedure", new { startTimeCustomer, startTimeProduct, startTimeSale, request.dataIni, request.dataFim, request.range, dataControle });
            // Splits the period into windows whose step is request.range days. Example: start day
            // D, end day D+30, requested range 10 gives a first window from D to D+10 and a step
            // of 11. The remaining 20 days to dataControle allow a full step, so the end moves to
            // D+21. The next gap of 9 moves it to D+30, and a gap of 0 then pushes it one day past
            // dataControle, ending the loop after three windows.
            while (request.dataFim <= dataControle || request.dataFim.IsNullOrEmpty())
            {
                // Each window copies the current bounds into a new anonymous object before the
                // request fields are advanced, so later changes do not alter stored windows.
                ranges.Add(j++, new { dataIni = request.dataIni, dataFim = request.dataFim });
                // With no end date, one undated window is recorded and dataFim is set to the
                // current time. That is later than dataControle, so the loop stops after one pass.
                if (!request.dataFim.IsNullOrEmpty())
                {
                    // dataIni always advances by the full step, which keeps it one day after the
                    // previous window's end while full steps remain.
                    request.dataIni = request.dataIni.Value.AddDays(request.range);
                    // The end moves by a full step while at least one remains, and by the exact
                    // remainder when only part of a step remains. When the end already equals
                    // dataControle it moves by one day, which takes it past the bound and ends the
                    // loop.
                    if ((dataControle.Value - request.dataFim.Value).Days >= request.range)
                        request.dataFim = request.dataFim.Value.AddDays(request.range);
                    else if ((dataControle.Value - request.dataFim.Value).Days != 0)
                        request.dataFim = request.dataFim.Value.AddDays((dataControle.Value - request.dataFim.Value).Days);
                    else
                        request.dataFim = request.dataFim.Value.AddDays(1);
                }
                else
                    request.dataFim = DateTime.Now;
            }

            // Only the window processing is inside the try; its finally saves the collected cargas
            // even when a window throws.
            try
            {
                List<SaleData> interno_consultaDados = null;

                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa loop sobre ranges de datas");

                // Windows run one after another and each builds fresh payloads, while the token
                // and start times stay the same for all of them.
                foreach (KeyValuePair<int, Object> inner in ranges)
                {
                    // For a manual run where the ParametrosUx parameter exists, the loop stops
                    // before the next window once ConsultaSeIntegracaoEmAdamento returns false.
                    // Automated runs, and runs without the parameter, go through every window.
                    // Windows already sent are still logged by the finally.
                    if (!_pux.ConsultaSeIntegracaoEmAdamento() && _pux.ParametroExistente && !request.indicaAutomatizado)
                        break;

                    string retornoJson = "";
                    RootSale rsSale = new RootSale();
                    RootCustomer rcCustomer = new RootCustomer();
                    RootProduct rtProduct = new RootProduct();
                    interno_consultaDados = new List<SaleData>();
                    DateTime? interno_dataInicio = null;
                    DateTime? interno_datafim = null;

                    // The window bounds are read back through GetPropertyValue and a
                    // ToString/TryParse round trip. If either bound is missing, both stay null,
                    // which gives the undated file name below.
                    if (inner.Value.GetPropertyValue("dataFim") != null && inner.Value.GetPropertyValue("dataIni") != null)
                    {
                        DateTime interno_tryDataFim = new DateTime();
                        DateTime interno_tryDataIni = new DateTime();
                        DateTime.TryParse(inner.Value.GetPropertyValue("dataFim")?.ToString(), out interno_tryDataFim);
                        DateTime.TryParse(inner.Value.GetPropertyValue("dataIni")?.ToString(), out interno_tryDataIni);
                        interno_datafim = interno_tryDataFim;
                        interno_dataInicio = interno_tryDataIni;
                    }

                    if (interno_datafim <= dataControle || inner.GetPropertyValue("dataFim").IsNullOrEmpty())
                    {
                        _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Chama Procedure", new { interno_dataInicio, interno_datafim, startTimeCustomer, startTimeProduct, startTimeSale, limitRegistersLoop, tipo = (int)request.tipo, tenant.ID_TENANT });

                        // Runs the integration procedure with the window bounds, the three start
                        // times, limitRegistersLoop, the numeric request type and the tenant id.
                        // The flat SaleData rows it returns feed all three Add methods.
                        interno_consultaDados = _bm.Database.SqlQuery<SaleData>
                            (
                                 "EXEC [LX_LJV].[LJV_ATENDIMENTO_INTEGRACAO_ZENRATIX] {0},{1},{2},{3},{4},{5},{6},{7};",
                                     interno_dataInicio,
                                     interno_datafim,
                                     startTimeCustomer,
                                     startTimeProduct,
                                     startTimeSale,
                                     limitRegistersLoop,
                                     (int)request.tipo,
                                     tenant.ID_TENANT
                            ).ToList();

                        _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorno Procedure");

                        // processou becomes true as soon as any window returns rows, even if every
                        // upload after that fails.
                        if (interno_consultaDados.Count > 0)
                        {
                            processou = true;

                            // The suffix names the group, the tenant and the window; for example
                            // idGpecon 5 and tenant 7 give _5_7_ followed by both window days as
                            // ddMMyyyy. An undated window uses _5_7_Alterados.json instead, and
                            // the three file kinds of one window share the suffix.
                            if (!(interno_dataInicio.HasValue && interno_datafim.HasValue))
                                stringAux = "_" + idGpecon + "_" + tenant.ID_TENANT + "_" + "Alterados" + ".json";
                            else stringAux = "_" + idGpecon + "_" + tenant.ID_TENANT + "_" + interno_dataInicio.Value.ToString("ddMMyyyy") + "_" + interno_datafim.Value.ToString("ddMMyyyy") + ".json";
                            // A payload is built only for the kinds the request type asks for; the
                            // INTEGRA_* checks on the rows happen inside the Add methods.
                            if (customerRequest)
                            {
                                AddCustomer(rcCustomer, interno_consultaDados.ToList());
                            }
                            if (productRequest)
                            {
                                AddProduct(rtProduct, interno_consultaDados.ToList());
                            }
                            if (saleRequest)
                            {
                                AddSale(rsSale, interno_consultaDados.ToList());
                            }
                            // Reading Count on every list relies on the Root* objects creating
                            // their lists, since the kinds not requested are never filled.
                            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Finaliza Adds", new { Customers = rcCustomer.Customer.Count, Products = rtProduct.Product.Count, Sales = rsSale.Sale.Count });

                            // All three kinds follow the same steps. CreateJsonFile returns null
                            // on success or an error text; an error adds an Erro carga with
                            // CargaId "0" and skips SyncFile. A successful upload is announced
                            // with SyncFile and logged as Pendente with the returned CargaId, or
                            // as Erro with the response message.
                            if (customerRequest && rcCustomer.Customer.Count > 0)
                            {
                                // SyncFile receives the same name that was used for the blob
                                // upload.
                                String fileName = "UploadCustomer" + stringAux;

                                // Cria um arquivo Json
                                retornoJson = CreateJsonFile(rcCustomer, fileName);

                                if (!retornoJson.IsNullOrEmpty())
                                {
                                    cargas.Add(new Carga
                                    {
                                        CargaId = "0",
                                        Type = "Customer File",
                                        Status = (Int32)TipoAcao.Erro,
                                        Message = "File: " + fileName + " Mensagem: " + retornoJson,
                                        DateTime = DateTime.Now
                                    });
                                }

                                // Passa parametros de autenticação e cria sincronia de dados
                                if (retornoJson.IsNullOrEmpty())
                                {
                                    // Passes the customer kind, the blob name and the run's token;
                                    // rsFile.CargaId is recorded whichever way Result turns out.
                                    ResponseFile rsFile = _controlesZenratix.SyncFile(TipoArquivoZenratix.Customer, fileName, rtToken.access_token);

                                    if (rsFile.Result)
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Customer File",
                                            Status = (Int32)TipoAcao.Pendente,
                                            Message = "File: " + fileName + " Mensagem: Enviado para a Fila Com Sucesso.",
                                            DateTime = DateTime.Now
                                        });

                                    }
                                    else
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Customer File",
                                            Status = (Int32)TipoAcao.Erro,
                                            Message = "File: " + fileName + " Mensagem: " + rsFile.Message,
                                            DateTime = DateTime.Now
                                        });
                                    }
                                }
                            }

                            // The product file is sent when any of its lists has entries, so a
                            // window with only stores, terminals, salesmen or categories still
                            // produces one.
                            if (productRequest && rtProduct.Product.Count + rtProduct.ProductVariation.Count + rtProduct.Salesman.Count + rtProduct.Store.Count + rtProduct.StoreTerminal.Count + rtProduct.Barcode.Count + rtProduct.Category1.Count + rtProduct.Category2.Count + rtProduct.Category3.Count + rtProduct.Category4.Count + rtProduct.Category5.Count > 0)
                            {
                                String fileName = "UploadProduct" + stringAux;

                                // Cria um arquivo Json
                                retornoJson = CreateJsonFile(rtProduct, fileName);

                                if (!retornoJson.IsNullOrEmpty())
                                {
                                    cargas.Add(new Carga
                                    {
                                        CargaId = "0",
                                        Type = "Product File",
                                        Status = (Int32)TipoAcao.Erro,
                                        Message = "File: " + fileName + " Mensagem: " + retornoJson,
                                        DateTime = DateTime.Now
                                    });
                                }

                                // Passa parametros de autenticação e cria sincronia de dados
                                if (retornoJson.IsNullOrEmpty())
                                {
                                    // Same call as for customers, with the product kind.
                                    ResponseFile rsFile = _controlesZenratix.SyncFile(TipoArquivoZenratix.Product, fileName, rtToken.access_token);

                                    if (rsFile.Result)
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Product File",
                                            Status = (Int32)TipoAcao.Pendente,
                                            Message = "File: " + fileName + " Mensagem: Enviado para a Fila Com Sucesso.",
                                            DateTime = DateTime.Now
                                        });

                                    }
                                    else
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Product File",
                                            Status = (Int32)TipoAcao.Erro,
                                            Message = "File: " + fileName + " Mensagem: " + rsFile.Message,
                                            DateTime = DateTime.Now
                                        });
                                    }
                                }
                            }

                            // The sale file is sent when any sale list has entries, so payments or
                            // categories can be sent without any Sale header.
                            if (saleRequest && rsSale.Sale.Count + rsSale.SaleCategory.Count + rsSale.SaleItem.Count + rsSale.SaleItemSalesman.Count + rsSale.SalePayment.Count > 0)
                            {
                                String fileName = "UploadSale" + stringAux;

                                // Cria um arquivo Json
                                retornoJson = CreateJsonFile(rsSale, fileName);

                                if (!retornoJson.IsNullOrEmpty())
                                {
                                    cargas.Add(new Carga
                                    {
                                        CargaId = "0",
                                        Type = "Sale File",
                                        Status = (Int32)TipoAcao.Erro,
                                        Message = "File: " + fileName + " Mensagem: " + retornoJson,
                                        DateTime = DateTime.Now
                                    });
                                }

                                // Passa parametros de autenticação e cria sincronia de dados
                                if (retornoJson.IsNullOrEmpty())
                                {
                                    // Same call as for customers, with the sale kind.
                                    ResponseFile rsFile = _controlesZenratix.SyncFile(TipoArquivoZenratix.Sale, fileName, rtToken.access_token);

                                    if (rsFile.Result)
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Sale File",
                                            Status = (Int32)TipoAcao.Pendente,
                                            Message = "File: " + fileName + " Mensagem: Enviado para a Fila Com Sucesso.",
                                            DateTime = DateTime.Now
                                        });
                                    }
                                    else
                                    {
                                        cargas.Add(new Carga
                                        {
                                            CargaId = rsFile.CargaId.ToString(),
                                            Type = "Sale File",
                                            Status = (Int32)TipoAcao.Erro,
                                            Message = "File: " + fileName + " Mensagem: " + rsFile.Message,
                                            DateTime = DateTime.Now
                                        });
                                    }
                                }
                            }
                        }
                    }
                    // Drops this window's payloads and rows before the next window is queried.
                    rsSale = null;
                    rcCustomer = null;
                    rtProduct = null;
                    interno_consultaDados = null;
                }
                // A stop from the ParametrosUx check before any rows came back also leads to this
                // message, because processou is still false.
                if (!processou)
                    obs = "Não existem registros para os filtros apontados!";
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                // Runs both on success and when the window loop throws: each collected Carga
                // becomes one LJV_CARGA_ZENRATIX_SYNC_LOG row.
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Iniciando Carga de Logs", new { cargas.Count });

                foreach (var c in cargas)
                {
                    // The brand stored here is request.brand, not the tenant's ID_BANDEIRA_REDE
                    // used for the carga lookup.
                    LJV_CARGA_ZENRATIX_SYNC_LOG log = new LJV_CARGA_ZENRATIX_SYNC_LOG()
                    {
                        ID_BELTARO = idBeltaro,
                        ID_GPECON = idGpecon,
                        ID_BANDEIRA_REDE = request.brand,
                        CARGA_ID = c.CargaId,
                        CARGA_TYPE = c.Type,
                        CARGA_STATUS = c.Status,
                        CARGA_MESSAGE = c.Message,
                        CARGA_DATA_HORA = c.DateTime,
                        DESC_TENANT = tenant?.DESC_TENANT
                    };
                    // Each log row is saved with its own SaveChanges, so rows saved before a
                    // failing insert remain.
                    _bm.Entry(log).State = System.Data.Entity.EntityState.Added;
                    _bm.SaveChanges();
                }
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Finalizando Carga de Logs", new { cargas.Count });
            }

            // Not reached when the window loop throws, since the exception continues after the
            // finally has run.
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Finaliza Método de Integração com o Zenratix");
        }

        /// <summary>
        /// Adds one Customer for each distinct combination of the grouped columns, taken from rows
        /// that have a document and whose INTEGRA_CLIENTES is true or null. Because every column is
        /// in the key, a customer repeated on many sale rows collapses to one entry. Two rows with
        /// the same document and one differing field, such as COD_LOJA, give two entries.
        /// </summary>
        private void AddCustomer(RootCustomer rc, List<SaleData> sd)
        {
            // MaritalState remaps the source code: 3 and 4 both become 3, 5 becomes 4, and any
            // other value, null included, passes through unchanged. For example,
            // LX_ESTADO_CIVIL_CLIENTE 4 is sent as 3.
            List<Customer> cus = sd.Where(w => (!w.CNPJ_CPF_CLIENTE.IsNullOrEmpty() && (w.INTEGRA_CLIENTES == true || w.INTEGRA_CLIENTES.IsNull())))
                                          .GroupBy(g => new { g.CNPJ_CPF_CLIENTE, g.NOME_CLIENTE, g.RG_IE_CLIENTE, g.DATA_NASCIMENTO_CLIENTE, g.LX_SEXO_CLIENTE, g.LX_ESTADO_CIVIL_CLIENTE,
                                                              g.DATA_CADASTRO_CLIENTE, g.CEP_CLIENTE, g.LOGRADOURO_CLIENTE, g.NUMERO_CLIENTE, g.COMPLEMENTO_CLIENTE,
                                                              g.OBS_ENDERECO_CLIENTE, g.CIDADE_CLIENTE, g.DESC_UF_CLIENTE, g.DESC_PAIS_CLIENTE, g.ENDERECO_ELETRONICO_CLIENTE,
                                                              g.DDD_CLIENTE, g.TELEFONE_CLIENTE, g.CELULAR_CLIENTE, g.COD_LOJA, g.DESC_TIPO_CLIENTE, g.DESC_CLASSIFICACAO_CLIENTE,
                                                              g.DESC_PROFISSAO_CLIENTE })
                                          .Select(s => new Customer
                                          {
                                              Document = s.Key.CNPJ_CPF_CLIENTE,
                                              CustomerName = s.Key.NOME_CLIENTE,
                                              CustomerDocument2 = s.Key.RG_IE_CLIENTE,
                                              BirthDate = s.Key.DATA_NASCIMENTO_CLIENTE,
                                              Gender = s.Key.LX_SEXO_CLIENTE,
                                              MaritalState = ((int?)s.Key.LX_ESTADO_CIVIL_CLIENTE == 3 || (int?)s.Key.LX_ESTADO_CIVIL_CLIENTE == 4) ? (Byte?)3 : ((int?)s.Key.LX_ESTADO_CIVIL_CLIENTE == 5 ? (Byte?)4 : s.Key.LX_ESTADO_CIVIL_CLIENTE),
                                              CreationDate = s.Key.DATA_CADASTRO_CLIENTE,
                                              ZipCode = s.Key.CEP_CLIENTE,
                                              Address = s.Key.LOGRADOURO_CLIENTE,
                                              Number = s.Key.NUMERO_CLIENTE,
                                              AdditionalInfo = s.Key.COMPLEMENTO_CLIENTE,
                                              Address2 = s.Key.OBS_ENDERECO_CLIENTE,
                                              City = s.Key.CIDADE_CLIENTE,
                                              State = s.Key.DESC_UF_CLIENTE,
                                              Country = s.Key.DESC_PAIS_CLIENTE,
                                              EmailAddress = s.Key.ENDERECO_ELETRONICO_CLIENTE,
                                              AreaCode = s.Key.DDD_CLIENTE,
                                              PhoneNumber = s.Key.TELEFONE_CLIENTE,
                                              MobilePhoneNumber = s.Key.CELULAR_CLIENTE,
                                              SourceStoreCode = s.Key.COD_LOJA,
                                              CustomerCategory = s.Key.DESC_TIPO_CLIENTE,
                                              CustomerRaiting = s.Key.DESC_CLASSIFICACAO_CLIENTE,
                                              Job = s.Key.DESC_PROFISSAO_CLIENTE

                                          }).ToList();

            // Appends to the list owned by the caller's RootCustomer, which must already exist.
            rc.Customer.AddRange(cus);
        }

        /// <summary>
        /// Fills the product payload in three independent blocks, each run only if at least one row
        /// has the matching flag true or null. INTEGRA_PRODUTOS controls categories, products and
        /// barcodes, INTEGRA_LOJAS controls stores and terminals, and INTEGRA_VENDEDORES controls
        /// salesmen. Each check covers the whole row set, so one permitting row lets every row of
        /// the window contribute to that block.
        /// </summary>
        private void AddProduct(RootProduct rp, List<SaleData> sd)
        {
            if (sd.Where(w => (w.INTEGRA_PRODUTOS == true || w.INTEGRA_PRODUTOS.IsNull())).Count() > 0)
            {
                // Each category level is deduplicated by its code and description pair over all
                // rows, not only rows with a product. A code that appears with two descriptions
                // gives two entries.
                List<Category> cat1 = sd.GroupBy(g => new { g.COD_ATRIBUTO_1, g.DESC_ATRIBUTO_1 })
                                         .Select(s => new Category
                                         {
                                             Code = s.Key.COD_ATRIBUTO_1,
                                             Description = s.Key.DESC_ATRIBUTO_1
                                         }).ToList();

                List<Category> cat2 = sd.GroupBy(g => new { g.COD_ATRIBUTO_2, g.DESC_ATRIBUTO_2 })
                                         .Select(s => new Category
                                         {
                                             Code = s.Key.COD_ATRIBUTO_2,
                                             Description = s.Key.DESC_ATRIBUTO_2
                                         }).ToList();
                List<Category> cat3 = sd.GroupBy(g => new { g.COD_ATRIBUTO_3, g.DESC_ATRIBUTO_3 })
                                         .Select(s => new Category
                                         {
                                             Code = s.Key.COD_ATRIBUTO_3,
                                             Description = s.Key.DESC_ATRIBUTO_3
                                         }).ToList();

                List<Category> cat4 = sd.GroupBy(g => new { g.COD_ATRIBUTO_4, g.DESC_ATRIBUTO_4 })
                                         .Select(s => new Category
                                         {
                                             Code = s.Key.COD_ATRIBUTO_4,
                                             Description = s.Key.DESC_ATRIBUTO_4
                                         }).ToList();

                List<Category> cat5 = sd.GroupBy(g => new { g.COD_ATRIBUTO_5, g.DESC_ATRIBUTO_5 })
                                         .Select(s => new Category
                                         {
                                             Code = s.Key.COD_ATRIBUTO_5,
                                             Description = s.Key.DESC_ATRIBUTO_5
                                         }).ToList();

                // One Product per article with its fiscal class and five category codes; rows
                // without COD_ARTIGO are skipped.
                List<Product> prod = sd.Where(w => !w.COD_ARTIGO.IsNullOrEmpty())
                                        .GroupBy(g => new { g.COD_ARTIGO, g.DESC_ARTIGO, g.COD_CLASSIF_FISCAL, g.COD_ATRIBUTO_1, g.COD_ATRIBUTO_2, g.COD_ATRIBUTO_3, g.COD_ATRIBUTO_4, g.COD_ATRIBUTO_5 })
                                        .Select(s => new Product
                                        {
                                            Code = s.Key.COD_ARTIGO,
                                            Description = s.Key.DESC_ARTIGO,
                                            Ncm = s.Key.COD_CLASSIF_FISCAL,
                                            Category1Code = s.Key.COD_ATRIBUTO_1,
                                            Category2Code = s.Key.COD_ATRIBUTO_2,
                                            Category3Code = s.Key.COD_ATRIBUTO_3,
                                            Category4Code = s.Key.COD_ATRIBUTO_4,
                                            Category5Code = s.Key.COD_ATRIBUTO_5

                                        }).ToList();

                // A barcode row needs a non-empty COD_SKU, but the SKU is not part of the key.
                // Entries are unique per article, barcode, both variations and inactive flag, and
                // a null inactive flag is sent as false.
                List<Barcode> barcode = sd.Distinct().Where(w => !string.IsNullOrEmpty(w.COD_SKU))
                                           .GroupBy(g => new { g.COD_ARTIGO, g.CODIGO_BARRA, g.VARIACAO_1, g.VARIACAO_2, g.CODIGO_BARRA_INATIVO })
                                           .Select(s => new Barcode
                                           {
                                               ProductCode = s.Key.COD_ARTIGO,
                                               ProductBarcode = s.Key.CODIGO_BARRA,
                                               Variation1 = s.Key.VARIACAO_1,
                                               Variation2 = s.Key.VARIACAO_2,

                                               Inactive = s.Key.CODIGO_BARRA_INATIVO ?? false
                                           }).ToList();

                // adiciona as listas populadas à lista de retorno

                rp.Category1.AddRange(cat1);
                rp.Category2.AddRange(cat2);
                rp.Category3.AddRange(cat3);
                rp.Category4.AddRange(cat4);
                rp.Category5.AddRange(cat5);
                rp.Product.AddRange(prod);
                rp.Barcode.AddRange(barcode);

            }

            // The store block has its own gate, so stores can be sent while the product block
            // above is skipped.
            if (sd.Where(w => (w.INTEGRA_LOJAS == true || w.INTEGRA_LOJAS.IsNull())).Count() > 0)
            {
                // A store needs a document. Active is the negation of INDICA_LOJA_INATIVA, with
                // null treated as active, and ID_GPECON is sent as a string or as null.
                List<Store> store = sd.Where(w => !w.CNPJ_CPF.IsNullOrEmpty()).GroupBy(g => new { g.CNPJ_CPF, g.COD_LOJA, g.DESC_LOJA, g.CEP, g.LOGRADOURO, g.NUMERO, g.COMPLEMENTO, g.BAIRRO, g.CIDADE, g.DESC_UF, g.DESC_PAIS, g.INDICA_LOJA_INATIVA, g.ID_BELTARO, g.ID_GPECON, g.EMAIL, g.DDD, g.TELEFONE, g.INSCR_ESTADUAL, g.INSCR_MUNICIPAL })
                                          .Select(s => new Store
                                          {
                                              Document = s.Key.CNPJ_CPF,
                                              StoreCode = s.Key.COD_LOJA,
                                              StoreName = s.Key.DESC_LOJA,
                                              ZipCode = s.Key.CEP,
                                              Address = s.Key.LOGRADOURO,
                                              Number = s.Key.NUMERO,
                                              AdditionalInfo = s.Key.COMPLEMENTO,
                                              Address2 = s.Key.BAIRRO,
                                              City = s.Key.CIDADE,
                                              State = s.Key.DESC_UF,
                                              Country = s.Key.DESC_PAIS,
                                              Active = (bool?)(!s.Key.INDICA_LOJA_INATIVA) ?? true,
                                              SourceCompanyId = s.Key.ID_BELTARO,
                                              SourceStoreGroupId = s.Key.ID_GPECON?.ToString() ?? null,
                                              Email = s.Key.EMAIL,
                                              AreaCode = s.Key.DDD,
                                              PhoneNumber = s.Key.TELEFONE,
                                              StateDocument = s.Key.INSCR_ESTADUAL,
                                              LocalDocument = s.Key.INSCR_MUNICIPAL
                                          }).ToList();

                // A terminal needs both a store code and a terminal code. StoreTerminalType is 1
                // for a master terminal and 0 otherwise, including when the flag is null.
                List<StoreTerminal> storeTerminal = sd.Where(w => !w.COD_LOJA.IsNullOrEmpty() && !w.COD_TERMINAL.IsNullOrEmpty()).GroupBy(g => new { g.COD_LOJA, g.HOSTNAME, g.ENDERECO_IP, g.COD_TERMINAL, g.INDICA_TERMINAL_MESTRE })
                                                      .Select(s => new StoreTerminal
                                                      {
                                                          StoreCode = s.Key.COD_LOJA,
                                                          HostName = s.Key.HOSTNAME,
                                                          HostAddress = s.Key.ENDERECO_IP,
                                                          TerminalCode = s.Key.COD_TERMINAL,
                                                          StoreTerminalType = (byte?)(s.Key.INDICA_TERMINAL_MESTRE == true ? 1 : 0)
                                                      }).ToList();

                rp.Store.AddRange(store);
                rp.StoreTerminal.AddRange(storeTerminal);
            }

            // The salesman block has its own gate, independent of the product and store blocks.
            if (sd.Where(w => w.INTEGRA_VENDEDORES == true || w.INTEGRA_VENDEDORES.IsNull()).Count() > 0)
            {
                // COD_LOJA and every personal field are in the key, so a salesman seen at two
                // stores, or with any differing field, gives separate entries.
                List<Salesman> sManagers = sd.Where(w => !w.COD_VENDEDOR.IsNullOrEmpty()).GroupBy(g => new { g.COD_LOJA, g.COD_VENDEDOR, g.NOME_VENDEDOR, g.CPF, g.DATA_NASCIMENTO, g.LX_SEXO, g.DATA_CADASTRO, g.DATA_ALTERACAO, g.DESC_CARGO,
                                                                                                 g.CEP_VENDEDOR, g.LOGRADOURO_VENDEDOR, g.NUMERO_VENDEDOR, g.COMPLEMENTO_VENDEDOR, g.BAIRRO_VENDEDOR, g.CIDADE_VENDEDOR, g.DESC_UF_VENDEDOR,
                                                                                                 g.DESC_PAIS_VENDEDOR, g.EMAIL_VENDEDOR, g.INDICA_GERENTE, g.INDICA_OPERADOR_CAIXA, g.INDICA_VENDEDOR_INATIVO, g.DATA_ATIVACAO_VENDEDOR, g.DATA_DESATIVACAO_VENDEDOR })
                                                          .Select(s => new Salesman
                                                          {
                                                              StoreCode = s.Key.COD_LOJA,
                                                              Code = s.Key.COD_VENDEDOR,
                                                              Name = s.Key.NOME_VENDEDOR,
                                                              Document = s.Key.CPF,
                                                              BirthDate = s.Key.DATA_NASCIMENTO,
                                                              Gender = s.Key.LX_SEXO,
                                                              CreationDate = s.Key.DATA_CADASTRO,
                                                              ChangedDate = s.Key.DATA_ALTERACAO,
                                                              Job = s.Key.DESC_CARGO,
                                                              ZipCode = s.Key.CEP_VENDEDOR,
                                                              Address = s.Key.LOGRADOURO_VENDEDOR,
                                                              Number = s.Key.NUMERO_VENDEDOR,
                                                              AdditionalInfo = s.Key.COMPLEMENTO_VENDEDOR,
                                                              Address2 = s.Key.BAIRRO_VENDEDOR,
                                                              City = s.Key.CIDADE_VENDEDOR,
                                                              State = s.Key.DESC_UF_VENDEDOR,
                                                              Country = s.Key.DESC_PAIS_VENDEDOR,
                                                              Email = s.Key.EMAIL_VENDEDOR,
                                                              Manager = s.Key.INDICA_GERENTE,
                                                              CashOperator = s.Key.INDICA_OPERADOR_CAIXA,
                                                              Inactive = s.Key.INDICA_VENDEDOR_INATIVO,
                                                              ActiveStartDate = s.Key.DATA_ATIVACAO_VENDEDOR,
                                                              ActiveEndDate = s.Key.DATA_DESATIVACAO_VENDEDOR
                                                          }).ToList();

                rp.Salesman.AddRange(sManagers);
            }
        }

        /// <summary>
        /// Builds five sale lists when at least one row has INTEGRA_VENDAS true or null. Each list
        /// takes SaleNumber from ID_INTEGRACAO_ZENRATIX when set, else from ID_ATENDIMENTO, so
        /// headers, items and payments share the same number. In the header, LoyaltyTotal applies
        /// the Discount formula to rows with LX_ID_TIPO_PGTO 21 only. UnicoVitrineSale is true when
        /// any row is a ShowRoomingVitrine item, and SalesmanCode comes from the first row flagged
        /// INDICA_VENDEDOR_CABECALHO.
        /// </summary>
        private void AddSale(RootSale rs, List<SaleData> sd)
        {
            // In the Sale projection below, each item-level sum first reduces the rows to their
            // item columns and calls Distinct. Anonymous types compare by value, so an item
            // repeated on several rows of the same sale counts once.
            if (sd.Where(w => w.INTEGRA_VENDAS == true || w.INTEGRA_VENDAS.IsNull()).Count() > 0)
            {
                // One SaleCategory per operation code and description among rows that have an
                // operation code.
                List<SaleCategory> sCategory = sd.Where(w => !w.COD_OPERACAO.IsNullOrEmpty()).GroupBy(g => new { g.COD_OPERACAO, g.DESC_OPERACAO }).Select(s => new SaleCategory
                {
                    Code = s.Key.COD_OPERACAO,
                    Description = s.Key.DESC_OPERACAO
                }).ToList();

                // A header needs an id, a store and a sale type, and all key columns are
                // header-level, so one sale forms one group. Subtotal is VALOR_MERCADORIA_SERVICO,
                // or when that is null the sum of PRECO_BRUTO_ITEM less DESCONTO_ITEM times
                // QTDE_ITEM, with the item discounts then added back. For example, 100 with two
                // items discounted 2 each at quantity 3 gives 112. Discount adds the prorated
                // discounts to positive item discounts times quantity. Increase adds prorated
                // surcharges to negative item discounts, so -1.5 at quantity 2 adds 3.
                List<Sale> sales = sd.Where(w => (!w.ID_INTEGRACAO_ZENRATIX.IsNullOrEmpty() || !w.ID_ATENDIMENTO.IsNullOrEmpty()) && !w.COD_LOJA.IsNullOrEmpty() && !w.LX_TIPO_ATENDIMENTO.IsNullOrEmpty()).GroupBy(g => new
                {
                    g.LX_TIPO_ATENDIMENTO,
                    g.COD_LOJA,
                    g.DATA_ATENDIMENTO,
                    g.HORA_INICIO,
                    g.ID_ATENDIMENTO,
                    g.ID_ATENDIMENTO_DEVOLUCAO_UPSELL,
                    g.ID_INTEGRACAO_ZENRATIX,
                    g.ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL,
                    g.CNPJ_CPF,
                    g.COD_OPERACAO,
                    g.CODIGO_PFJ,
                    g.QTDE_MERCADORIA_SERVICO,
                    g.VALOR_MERCADORIA_SERVICO,
                    g.VALOR_TOTAL,
                    g.ATENDIMENTO_CANCELADO,
                    g.COD_TERMINAL,
                    g.INDICA_UP_SELL
                })
                   .Select(s => new Sale
                   {
                       SaleType = s.Key.LX_TIPO_ATENDIMENTO ?? 1,
                       StoreCode = s.Key.COD_LOJA,
                       StoreDocument = s.Key.CNPJ_CPF,
                       SaleCategoryCode = s.Key.COD_OPERACAO,
                       CustomerDocument = s.Key.CODIGO_PFJ,
                       SaleDate = s.Key.DATA_ATENDIMENTO,
                       SaleNumber = s.Key.ID_INTEGRACAO_ZENRATIX ?? s.Key.ID_ATENDIMENTO?.ToString() ?? null,
                       SaleNumberDevolucao = s.Key.ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL ?? s.Key.ID_ATENDIMENTO_DEVOLUCAO_UPSELL?.ToString() ?? null,
                       TotalQuantity = s.Key.QTDE_MERCADORIA_SERVICO ?? 0,
                       Subtotal = ((s.Key.VALOR_MERCADORIA_SERVICO ??
                                        s.ToList().Distinct().Select(f => new
                                        {
                                            f.ID_ATENDIMENTO,
                                            f.SEQ_ITEM,
                                            f.PRECO_BRUTO_ITEM,
                                            f.DESCONTO_ITEM,
                                            f.QTDE_ITEM
                                        }).ToList().Distinct().Sum(m => m.PRECO_BRUTO_ITEM - (m.DESCONTO_ITEM * m.QTDE_ITEM)))
                                        +
                                        (s.ToList()).Distinct().Select(f => new
                                        {
                                            f.ID_ATENDIMENTO,
                                            f.SEQ_ITEM,
                                            f.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                                            f.DESCONTO_ITEM,
                                            f.QTDE_ITEM
                                        }).ToList().Distinct().Sum(m => (m.DESCONTO_ITEM * m.QTDE_ITEM)))
                                        ?? 0,
                       Cancel = (bool?)(s.Key.ATENDIMENTO_CANCELADO == true) ?? false,
                       DateTime = (DateTime?)(s.Key.HORA_INICIO ?? s.Key.DATA_ATENDIMENTO) ?? new DateTime(),
                       Discount = (s.ToList()).Distinct().Select(f => new
                       {
                           f.ID_ATENDIMENTO,
                           f.SEQ_ITEM,
                           f.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                           f.DESCONTO_ITEM,
                           f.QTDE_ITEM
                       }).ToList().Distinct().Sum(m => (m.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0) + ((m.DESCONTO_ITEM > 0 ? m.DESCONTO_ITEM * m.QTDE_ITEM : 0) ?? 0)),
                       Increase = (s.ToList()).Distinct().Select(f => new
                       {
                           f.ID_ATENDIMENTO,
                           f.SEQ_ITEM,
                           f.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                           f.DESCONTO_ITEM,
                           f.QTDE_ITEM
                       }).ToList().Distinct().Sum(m => (m.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0) + ((m.DESCONTO_ITEM < 0 ? -m.DESCONTO_ITEM * m.QTDE_ITEM : 0) ?? 0)),
                       Total = s.Key.VALOR_TOTAL ?? 0,
                       LoyaltyTotal = (s.ToList()).Where(w => w.LX_ID_TIPO_PGTO == 21).Distinct().Select(f => new
                       {
                           f.ID_ATENDIMENTO,
                           f.SEQ_ITEM,
                           f.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                           f.DESCONTO_ITEM,
                           f.QTDE_ITEM
                       }).ToList().Distinct().Sum(m => (m.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0) + ((m.DESCONTO_ITEM > 0 ? m.DESCONTO_ITEM * m.QTDE_ITEM : 0) ?? 0)),
                       UnicoVitrineSale = s.ToList().Where(w => w.LX_TIPO_ITEM == Convert.ToByte(LX_TIPO_ITEM.ShowRoomingVitrine.Value)).Select(f => f.ID_ATENDIMENTO).Distinct().Count() > 0,
                       TerminalCode = s.Key.COD_TERMINAL,
                       SalesmanCode = s.Where(w => w.INDICA_VENDEDOR_CABECALHO == true)?.FirstOrDefault()?.COD_VENDEDOR,
                       UpSell = s.Key.INDICA_UP_SELL

                   }).ToList();

                // One entry per sale item, keyed by store, document, date, both ids and SEQ_ITEM.
                // Only the location, sale number and item number are set here. Unlike headers,
                // these rows need DATA_ATENDIMENTO but not a sale type.
                List<SaleItemSalesman> sim = sd.Where(w => (!w.ID_INTEGRACAO_ZENRATIX.IsNullOrEmpty() || !w.ID_ATENDIMENTO.IsNullOrEmpty()) && !w.COD_LOJA.IsNullOrEmpty() && !w.DATA_ATENDIMENTO.IsNullOrEmpty())
                   .GroupBy(g => new
                   {
                       g.COD_LOJA,
                       g.CNPJ_CPF,
                       g.DATA_ATENDIMENTO,
                       g.ID_ATENDIMENTO,
                       g.ID_INTEGRACAO_ZENRATIX,
                       g.SEQ_ITEM
                   })
                   .Select(s => new SaleItemSalesman
                   {
                       StoreCode = s.Key.COD_LOJA,
                       StoreDocument = s.Key.CNPJ_CPF,
                       SaleDate = s.Key.DATA_ATENDIMENTO,
                       SaleNumber = s.Key.ID_INTEGRACAO_ZENRATIX ?? s.Key.ID_ATENDIMENTO?.ToString(),
                       ItemNumber = s.Key.SEQ_ITEM?.ToString() ?? null
                   }).ToList();

                // Payments are built only for sale type 1 rows that have a payment type. Value is
                // the row's VALOR, unless the group holds a ShowRoomingVitrine item; then it sums
                // VALOR_ITEM, making non-vitrine negatives positive and vitrine positives
                // negative, so 50 and a vitrine 30 give 20. The second grouping drops PARCELA and
                // sums Value. Three installments of 50 with the same type, date and code become
                // one payment of 150, while 50 and 60 stay separate because Value is in the key.
                List<SalePayment> pay = sd.Where(w => (!w.ID_INTEGRACAO_ZENRATIX.IsNullOrEmpty() || !w.ID_ATENDIMENTO.IsNullOrEmpty()) && !w.COD_LOJA.IsNullOrEmpty() && !w.DATA_ATENDIMENTO.IsNullOrEmpty() && !w.LX_ID_TIPO_PGTO.IsNullOrEmpty() && w.LX_TIPO_ATENDIMENTO == 1)
                    .GroupBy(g => new
                    {
                        g.COD_LOJA,
                        g.CNPJ_CPF,
                        g.DATA_ATENDIMENTO,
                        g.ID_ATENDIMENTO,
                        g.ID_INTEGRACAO_ZENRATIX,
                        g.LX_ID_TIPO_PGTO,
                        g.HORA_INICIO,
                        g.SIGLA_TIPO_PGTO,
                        g.PARCELA,
                        g.VALOR,
                    })
                    .Select(s => new SalePayment
                    {
                        StoreCode = s.Key.COD_LOJA,
                        StoreDocument = s.Key.CNPJ_CPF,
                        SaleDate = s.Key.DATA_ATENDIMENTO,
                        SaleNumber = s.Key.ID_INTEGRACAO_ZENRATIX ?? s.Key.ID_ATENDIMENTO?.ToString(),
                        PaymentType = s.Key.LX_ID_TIPO_PGTO ?? 7,
                        Date = s.Key.HORA_INICIO ?? new DateTime(),
                        Value = ((s.ToList()).Distinct().Select(f => new
                        {
                            f.ID_ATENDIMENTO,
                            f.SEQ_ITEM,
                            f.LX_TIPO_ITEM
                        }).ToList().Distinct().Where(w => w.LX_TIPO_ITEM == Convert.ToByte(LX_TIPO_ITEM.ShowRoomingVitrine.Value)).Select(f => f.ID_ATENDIMENTO).Distinct().Count() > 0
                               ? s.Sum(f => (f.VALOR_ITEM < 0 && f.LX_TIPO_ITEM != byte.Parse(LX_TIPO_ITEM.ShowRoomingVitrine.Value)) ? f.VALOR_ITEM * -1 : (f.LX_TIPO_ITEM == byte.Parse(LX_TIPO_ITEM.ShowRoomingVitrine.Value) && f.VALOR_ITEM > 0 ? f.VALOR_ITEM * -1 : f.VALOR_ITEM))
                               : s.Key.VALOR) ?? 0,
                        SourcePaymentCode = s.Key.SIGLA_TIPO_PGTO ?? "D"
                    }).GroupBy(g => new { g.StoreCode, g.StoreDocument, g.SaleDate, g.SaleNumber, g.PaymentType, g.Date, g.Value, g.SourcePaymentCode })
                     .Select(s => new SalePayment
                     {
                         StoreCode = s.Key.StoreCode,
                         StoreDocument = s.Key.StoreDocument,
                         SaleDate = s.Key.SaleDate,
                         SaleNumber = s.Key.SaleNumber,
                         PaymentType = s.Key.PaymentType,
                         Date = s.Key.Date,
                         Value = s.Sum(f => f.Value),
                         SourcePaymentCode = s.Key.SourcePaymentCode,
                     })
                    .ToList();

                // Items exclude ShowRoomingVitrine rows. ItemValue and EffectiveValue both equal
                // VALOR_ITEM less the prorated discount plus the prorated surcharge, with nulls
                // read as 0. ItemRepresentation is that value as a percentage of VALOR_TOTAL,
                // rounded to six places, so item 30, discount 5 and total 200 give 25 × 100 / 200
                // = 12.5. It is 0 for cancelled items, a zero or null total, or a null VALOR_ITEM.
                // SalesmanCode comes from the first row not flagged as the header salesman.
                List<SaleItem> sit = sd.Where(w => (!w.ID_INTEGRACAO_ZENRATIX.IsNullOrEmpty() || !w.ID_ATENDIMENTO.IsNullOrEmpty()) && !w.COD_LOJA.IsNullOrEmpty() && !w.DATA_ATENDIMENTO.IsNullOrEmpty() && w.LX_TIPO_ITEM != byte.Parse(LX_TIPO_ITEM.ShowRoomingVitrine.Value))
                    .GroupBy(g => new
                    {
                        g.COD_LOJA,
                        g.CNPJ_CPF,
                        g.DATA_ATENDIMENTO,
                        g.ID_ATENDIMENTO,
                        g.ID_INTEGRACAO_ZENRATIX,
                        g.QTDE_ITEM,
                        g.PRECO_BRUTO_ITEM,
                        g.VALOR_ITEM,
                        g.ITEM_CANCELADO,
                        g.VALOR_TOTAL,
                        g.COD_ARTIGO,
                        g.CODIGO_BARRA,
                        g.COD_CLASSIF_FISCAL,
                        g.SEQ_ITEM,
                        g.DESCONTO_ITEM,
                        g.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                        g.VALOR_ACRESCIMO_SUBTOTAL_RATEIO
                    })
                    .Select(s => {
                        // Turns the item's share of VALOR_TOTAL into a percentage instead of a
                        // fraction.
                        int porcentagem = 100;

                        return new SaleItem
                        {
                            StoreCode = s.Key.COD_LOJA,
                            StoreDocument = s.Key.CNPJ_CPF,
                            SaleDate = s.Key.DATA_ATENDIMENTO,
                            SaleNumber = s.Key.ID_INTEGRACAO_ZENRATIX ?? s.Key.ID_ATENDIMENTO?.ToString(),
                            SalesmanCode = s.Where(w => w.INDICA_VENDEDOR_CABECALHO != true)?.FirstOrDefault()?.COD_VENDEDOR,
                            Quantity = s.Key.QTDE_ITEM ?? 0,
                            Price = s.Key.PRECO_BRUTO_ITEM ?? 0,
                            Cancel = (bool?)(s.Key.ITEM_CANCELADO == true) ?? false,
                            ItemRepresentation = (s.Key.ITEM_CANCELADO != true ? (Decimal)Math.Round((double)((s.Key.VALOR_TOTAL ?? 0) != 0 ? (((s.Key.VALOR_ITEM - (s.Key.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0)) + (s.Key.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0)) * porcentagem) / s.Key.VALOR_TOTAL ?? 0 : 0), 6) : 0),
                            ItemValue = (s.Key.VALOR_ITEM ?? 0) - (s.Key.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0) + (s.Key.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0),
                            EffectiveValue = (s.Key.VALOR_ITEM ?? 0) - (s.Key.VALOR_DESCONTO_SUBTOTAL_RATEIO ?? 0) + (s.Key.VALOR_ACRESCIMO_SUBTOTAL_RATEIO ?? 0),
                            ProductCode = s.Key.COD_ARTIGO,
                            ProductBarcode = s.Key.CODIGO_BARRA,
                            ProductClassification = s.Key.COD_CLASSIF_FISCAL,
                            ItemNumber = s.Key.SEQ_ITEM?.ToString() ?? null
                        };
                    }).ToList();

                // Appends to the caller's RootSale lists, which must already exist.
                rs.SaleCategory.AddRange(sCategory);
                rs.Sale.AddRange(sales);
                rs.SaleItemSalesman.AddRange(sim);
                rs.SalePayment.AddRange(pay);
                rs.SaleItem.AddRange(sit);
            }
        }

        /// <summary>
        /// Serializes obj to compact JSON that leaves out null properties, encodes it as UTF-8 and
        /// uploads it under fileName through ControlesAzure. Returns null on success. Any exception
        /// is logged and returned as text prefixed with this method's name, so callers see a
        /// non-empty result instead of the exception.
        /// </summary>
        private String CreateJsonFile(Object obj, String fileName)
        {
            try
            {
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Criação de JSON no Blob");

                //serializa o objeto e envia o json para o blob.
                _controlesAzure.UploadBlob(
                                Encoding.UTF8.GetBytes(
                                        JsonConvert.SerializeObject(obj, Formatting.None, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore })),
                                        fileName
                              );

                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Finaliza Criação de JSON no Blob", fileName);

                return null;
            }
            catch (Exception ex)
            {
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Exceção capturada", ex);
                return (MethodBase.GetCurrentMethod()?.Name + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Asks ControlesZenratix for the start time of each file kind the request type needs and
        /// stores it in the matching field; kinds not needed keep their current value. For the
        /// all-types requests the tenant switches decide: customers follow IntegraClientes and
        /// sales follow IntegraVendas. The product kind is fetched when salesmen, products or
        /// stores are enabled. startTime is returned unchanged.
        /// </summary>
        private DateTime RetornaHoraDeInicio(TipoDadosEnviadosZenratix tipo, DateTime startTime, ResponseToken token, IndicadoresIntegracao indica = null)
        {
            switch (tipo)
            {
                case TipoDadosEnviadosZenratix.ClienteParcial:
                case TipoDadosEnviadosZenratix.ClienteCompleto:
                    startTimeCustomer = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Customer).ToString(), token.access_token);
                    break;

                case TipoDadosEnviadosZenratix.VendedorParcial:
                case TipoDadosEnviadosZenratix.LojaParcial:
                case TipoDadosEnviadosZenratix.ProdutoParcial:
                case TipoDadosEnviadosZenratix.VendedorCompleto:
                case TipoDadosEnviadosZenratix.LojaCompleto:
                case TipoDadosEnviadosZenratix.ProdutoCompleto:
                    startTimeProduct = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Product).ToString(), token.access_token);
                    break;

                case TipoDadosEnviadosZenratix.VendaParcial:
                case TipoDadosEnviadosZenratix.VendaCompleto:
                    startTimeSale = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Sale).ToString(), token.access_token);
                    break;

                case TipoDadosEnviadosZenratix.TodosTiposParcial:
                case TipoDadosEnviadosZenratix.TodosTiposCompleto:
                    // indica is read here with no null check, so the all-types requests need the
                    // tenant's config row; a null switch means that kind's start time stays unset.
                    if (indica.IntegraClientes == true)
                        startTimeCustomer = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Customer).ToString(), token.access_token);
                    if (indica.IntegraVendas == true)
                        startTimeSale = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Sale).ToString(), token.access_token);
                    if (indica.IntegraVendedores == true || indica.IntegraProdutos == true || indica.IntegraLojas == true)
                        startTimeProduct = _controlesZenratix.StartTime(((Int32)TipoArquivoZenratix.Product).ToString(), token.access_token);
                    break;
            }

            return startTime;
        }

        private void CalculaDataIniDataFimDataControle(IntegraZenratixRequest request, ref DateTime? controlData)
        {
            int range = 0;

            DateTime? ini = request.dataIni;
            DateTime? fim = request.dataFim;
            TimeSpan startTime = new TimeSpan(0, 0, 0);
            TimeSpan endTime = new TimeSpan(23, 59, 59);

            if (ini.IsNullOrEmpty() && !fim.IsNullOrEmpty())
                ini = fim.Value.AddDays(-365);

            if (!ini.IsNullOrEmpty() && fim.IsNullOrEmpty())
                fim = DateTime.Now;

            if (ini.IsNullOrEmpty() && fim.IsNullOrEmpty() && request.tipo >= TipoDadosEnviadosZenratix.TodosTiposCompleto)
            {
                fim = DateTime.Now;
                ini = fim.Value.AddDays(-365);
            }

            // A negative range is used as its absolute value.
            request.range = Math.Abs(request.range);

            if (!ini.IsNullOrEmpty() && !fim.IsNullOrEmpty())
            {
                // .Days counts whole days only, so the time of day can lower it; 10:00 to 09:00
                // three days later counts 2.
                range = (fim.Value - ini.Value).Days;
                controlData = fim;

                // Limits the window to the whole period: with a 30-day period, a range of 45
                // becomes 30, fim moves by 0 and a single window covers everything. A range of 0
                // also leaves fim at the full end.
                if (request.range > range)
                    request.range = range;

                // Moves fim back to ini plus range days; with a 30-day period and range 10, fim
                // goes back 20 days.
                if (request.range > 0)
                    fim = fim.Value.AddDays(request.range - range);

                // The window loop steps by this value, which is one more than the day gap inside a
                // window, so range 10 gives windows D to D+10, then D+11 onward.
                request.range = request.range + 1;
            }

            // A null bound stays null; otherwise its time of day is replaced, so the procedure
            // always gets bounds from the start of one day to the last second of another.
            request.dataIni = !ini.HasValue ? ini : ini.Value.Date + startTime;
            request.dataFim = !fim.HasValue ? fim : fim.Value.Date + endTime;
            // With no dates, controlData still holds the caller's initial value, which is also
            // moved to 23:59:59.
            controlData = !controlData.HasValue ? controlData : controlData.Value.Date + endTime;
        }

        /// <summary>
        /// Only suppresses finalization of this object; no other resource is released here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls Dispose, which only suppresses finalization.
        /// </summary>
        ~RegrasIntegracaoZenratix()
        {
            Dispose();
        }
    }
}
