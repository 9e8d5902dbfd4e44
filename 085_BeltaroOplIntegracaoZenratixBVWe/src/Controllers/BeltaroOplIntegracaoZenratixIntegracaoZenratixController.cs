/*
 * Serves the HTTP endpoints of the Zenratix integration screen: starting and stopping an
 * integration run through a lazily created use case, select-list data built from database queries,
 * per-user saved card layouts, and card payloads for a dashboard. The select-list endpoints follow
 * one pattern. A LINQ query is narrowed with Distinct, copied into entity objects, reshaped into
 * value/label pairs and round-tripped through Json.NET so the response is a JToken. Card layouts
 * are stored as a JSON string under the preference code integracao_zenratix and read back by
 * GetCards. The instance flag integracaoIniciada is passed to the manual run and cleared by
 * PararIntegracaoZenratix.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Dashboard.BM;
using Beltaro.Dashboard.BM.Model;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Integracao.Zenratix.BV.Common;
using Beltaro.Opl.Integracao.Zenratix.BV.Domains;
using Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix;
using Beltaro.Opl.Integracao.Zenratix.BV.Request;
using Beltaro.Opl.Integracao.Zenratix.BV.Response;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Query;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
    #region [BeltaroOpl]
    [RoutePrefix("BeltaroOplIntegracaoZenratixIntegracaoZenratix")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOplIntegracaoZenratixIntegracaoZenratixController : ApiController 
    {
        private Beltaro.Opl.Integracao.Zenratix.BV.UseCase.Interface.IIntegraZenratixUseCase _IIntegraZenratixUseCase;
        /// <summary>
        /// IntegraZenratix passes this flag to the use case, and PararIntegracaoZenratix clears it,
        /// reporting code 3 when it found the flag set. It lives on the controller instance, not in
        /// any shared storage.
        /// </summary>
        private bool integracaoIniciada { get; set; }
        /// <summary>
        /// The Excel export in the other part of this class compares rows times visible columns
        /// against this value. Below it the file is built in memory; at or above it the paginated
        /// exporter is used. Example: 50,000 rows with 40 visible columns gives 2,000,000, which is
        /// under the limit; 60,000 × 40 gives 2,400,000, which takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Creates the default use case on first read and keeps it for the rest of this instance's
        /// life. Assigning the setter before the first read replaces it with another implementation
        /// of the interface.
        /// </summary>
        public Beltaro.Opl.Integracao.Zenratix.BV.UseCase.Interface.IIntegraZenratixUseCase IntegraZenratixUseCase
        {
            get
            {
                if (_IIntegraZenratixUseCase == null)
                    _IIntegraZenratixUseCase = new Beltaro.Opl.Integracao.Zenratix.BV.UseCase.IntegraZenratixUseCase();
                return _IIntegraZenratixUseCase;
            }
            set
            {
                _IIntegraZenratixUseCase = value;
            }
        }

        /// <summary>
        /// Manual run: the request is bound from the query string, and the current
        /// integracaoIniciada value is handed to the use case along with it.
        /// </summary>
        [Route("IntegraZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public IntegracaoZenratixResponse IntegraZenratix([FromUri] IntegraZenratixRequest request)
        {
            return IntegraZenratixUseCase.EnviaDadosIntegracaoZenratix(request, integracaoIniciada);
        }

        /// <summary>
        /// Automated run: the request is bound from the body, and unlike the manual run no instance
        /// flag is passed.
        /// </summary>
        [Route("IntegraZenratixAutomatizado")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public IntegracaoZenratixResponse IntegraZenratixAutomatizado([FromBody] IntegraZenratixRequest request)
        {
            return IntegraZenratixUseCase.EnviaDadosIntegracaoZenratixAutomatizado(request);
        }

        [Route("SendCustomerZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public RootCustomer SendCustomerZenratix()
        {
            return new RootCustomer();
        }

        [Route("SendSaleZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public RootSale SendSaleZenratix()
        {
            return new RootSale();
        }        

        [Route("SendProductZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public RootProduct SendProductZenratix()
        {
            return new RootProduct();
        }

        [Route("SendAllZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public Root SendAllZenratix()
        {
            return new Root();
        }

        /// <summary>
        /// Lists economic groups as value/label pairs. The two inner joins keep only groups that
        /// have a store with at least one LJV_ATENDIMENTO row. Those joins also multiply rows, so
        /// Distinct is what collapses them: a group with two stores of three rows each yields six
        /// joined rows and one pair.
        /// </summary>
        [Route("EconomicGroups")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object EconomicGroups()
        {
            BeltaroOperacional DBBeltaroOperacional = new BeltaroOperacional();
            List<object> economicGroups = new List<object>();

            var economicGroupsGenerated = from economicGroup in DBBeltaroOperacional.TBC_GRUPO_ECONOMICO
                                          join lojas in DBBeltaroOperacional.LJV_LOJA
                                          on economicGroup.ID_GPECON equals lojas.ID_GPECON
                                          select new
                                          {
                                              economicGroup,
                                              lojas
                                          }
                                          into result_table1
                                          join atendimento in DBBeltaroOperacional.LJV_ATENDIMENTO
                                          on result_table1.lojas.ID_LOJA equals atendimento.ID_LOJA
                                          select new
                                          {
                                              // Only id and description are projected, so Distinct
                                              // compares these two fields and not the whole joined
                                              // row.
                                              ID_GPECON = (Int32?)result_table1.economicGroup.ID_GPECON,
                                              DESC_GRUPO_ECONOMICO = result_table1.economicGroup.DESC_GRUPO_ECONOMICO
                                          } into Anonymous
                                          select Anonymous;

            List<TBC_GRUPO_ECONOMICO> economicGroupsQueried = new List<TBC_GRUPO_ECONOMICO>();

            // Distinct runs in the query before ToList. The results are first copied into
            // TBC_GRUPO_ECONOMICO objects and then reshaped as value/label pairs. An empty query
            // result yields an empty JSON array.
            economicGroupsGenerated.Distinct().ToList().ForEach(anonymousGroup =>
            {
                economicGroupsQueried.Add(
                    new TBC_GRUPO_ECONOMICO()
                    {
                        ID_GPECON = anonymousGroup.ID_GPECON.Value,
                        DESC_GRUPO_ECONOMICO = anonymousGroup.DESC_GRUPO_ECONOMICO
                    }
                );
            });
            economicGroupsQueried.ForEach(economicGroup =>
            {
                economicGroups.Add(new
                {
                    value = economicGroup.ID_GPECON,
                    label = economicGroup.DESC_GRUPO_ECONOMICO,
                });
            });
            // Serializing and then parsing without a target type turns the anonymous objects into
            // a Json.NET token, which is what the action returns; the other list and card
            // endpoints use the same round trip.
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(economicGroups));
        }

        /// <summary>
        /// Lists active stores (INATIVO false) that have at least one LJV_ATENDIMENTO row, as
        /// value/label pairs. The join repeats a store once per matching row, and Distinct on id
        /// plus description reduces it to one entry.
        /// </summary>
        [Route("Stores")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object Stores()
        {

            BeltaroOperacional DBBeltaroOperacional = new BeltaroOperacional();
            List<object> stores = new List<object>();
            var storesGenerated = from loja in DBBeltaroOperacional.LJV_LOJA
                                  where loja.INATIVO == false
                                  join atendimento in DBBeltaroOperacional.LJV_ATENDIMENTO
                                  on loja.ID_LOJA equals atendimento.ID_LOJA
                                  select new
                                  {
                                      ID_LOJA = (Int32?)loja.ID_LOJA,
                                      DESC_LOJA = loja.DESC_LOJA
                                  } into Anonymous
                                  select Anonymous;

            List<LJV_LOJA> storesQueried = new List<LJV_LOJA>();

            storesGenerated.Distinct().ToList().ForEach(anonymousStore =>
            {
                storesQueried.Add(
                    new LJV_LOJA()
                    {
                        ID_LOJA = anonymousStore.ID_LOJA.Value,
                        DESC_LOJA = anonymousStore.DESC_LOJA
                    }
                );
            });
            storesQueried.ForEach(store =>
            {
                stores.Add(new
                {
                    value = store.ID_LOJA,
                    label = store.DESC_LOJA,
                });
            });
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(stores));
        }

        [Route("BranchType")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object BranchType()
        {
            BeltaroOperacional DBBeltaroOperacional = new BeltaroOperacional();
            List<object> branchType = new List<object>();
            var dbData = new List<string>();
            dbData.ForEach(branchUnit =>
            {
                branchType.Add(new
                {
                    value = branchUnit,
                    label = branchUnit,
                });
            });
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(branchType));
        }

        /// <summary>
        /// Lists all network flags with no join or filter. Distinct on code plus description drops
        /// rows that repeat both fields, while two descriptions for one code still give two
        /// entries.
        /// </summary>
        [Route("Flags")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object Flags()
        {

            BeltaroOperacional DBBeltaroOperacional = new BeltaroOperacional();
            List<object> flags = new List<object>();
            var flagsGenerated = from band in DBBeltaroOperacional.TBC_BANDEIRA_REDE
                                       select new
                                       {
                                           COD_BANDEIRA_REDE = band.COD_BANDEIRA_REDE,
                                           DESC_BANDEIRA_REDE = band.DESC_BANDEIRA_REDE
                                       } into Anonymous
                                       select Anonymous;

            List<TBC_BANDEIRA_REDE> flagsQueried = new List<TBC_BANDEIRA_REDE>();

            flagsGenerated.Distinct().ToList().ForEach(anonymousRegion =>
            {
                flagsQueried.Add(
                    new TBC_BANDEIRA_REDE()
                    {
                        COD_BANDEIRA_REDE = anonymousRegion.COD_BANDEIRA_REDE,
                        DESC_BANDEIRA_REDE = anonymousRegion.DESC_BANDEIRA_REDE
                    }
                );
            });
            flagsQueried.ForEach(fl =>
            {
                flags.Add(new
                {
                    value = fl.COD_BANDEIRA_REDE,
                    label = fl.DESC_BANDEIRA_REDE,
                });
            });
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(flags));
        }

        /// <summary>
        /// Returns the saved card layout for the user whose UID matches. An unknown UID leaves
        /// userId at 0 through FirstOrDefault, and that id is still used to look up the preference.
        /// </summary>
        [Route("GetCards")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object GetCards(Guid userUID)
        {
            TCS_USUARIO_PREFERENCIAS tcs_user_pref;
            object _return;
            using (DashboardServiceProvider serviceProvider = new DashboardServiceProvider())
            {
                long userId = new BeltaroOperacional().TCS_USUARIO.Where(w => w.UID_USUARIO == userUID).Select(s => s.ID_USUARIO).FirstOrDefault();
                tcs_user_pref = serviceProvider.TCS_USUARIO_PREFERENCIAS.Where(p => p.ID_USUARIO == userId && p.CODE == "integracao_zenratix").FirstOrDefault();
                // A stored layout is parsed as JSON. Without one, the default is five inner lists
                // where only the first holds AveragePrice, the name of the card endpoint further
                // down.
                if (tcs_user_pref != null && tcs_user_pref.PREFERENCIA != null)
                    _return = Newtonsoft.Json.JsonConvert.DeserializeObject(tcs_user_pref.PREFERENCIA);
                else
                    _return = Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new List<List<string>>() { new List<string>() { "AveragePrice" }, new List<string>(), new List<string>(), new List<string>(), new List<string>() }));
            }
            return _return;
        }

        /// <summary>
        /// Inserts or updates the single preference row for the user under code
        /// integracao_zenratix. It uses the same UID lookup as GetCards, so an unknown UID is saved
        /// against id 0.
        /// </summary>
        [Route("SaveCardsStructure")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public object SaveCardsStructure([FromBody] Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Classes.CardsStructure request)
        {
            using (DashboardServiceProvider serviceProvider = new DashboardServiceProvider())
            {
                long userId = new BeltaroOperacional().TCS_USUARIO.Where(w => w.UID_USUARIO == request.userUID).Select(s => s.ID_USUARIO).FirstOrDefault();
                TCS_USUARIO_PREFERENCIAS tcs_user_pref = serviceProvider.TCS_USUARIO_PREFERENCIAS.Where(p => p.ID_USUARIO == userId && p.CODE == "integracao_zenratix").FirstOrDefault();
                // A new row is added to the context before its PREFERENCIA is set. Both the new
                // and existing cases then share the assignment and the single SaveChanges call.
                if (tcs_user_pref == null)
                {
                    tcs_user_pref = new TCS_USUARIO_PREFERENCIAS();
                    tcs_user_pref.ID_USUARIO = userId;
                    tcs_user_pref.CODE = "integracao_zenratix";
                    serviceProvider.TCS_USUARIO_PREFERENCIAS.Add(tcs_user_pref);
                }
                // The string is stored without parsing. GetCards parses it later, so only valid
                // JSON will load back.
                tcs_user_pref.PREFERENCIA = request.cardsStructure;
                serviceProvider.SaveChanges();
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new { success = true, msg = "Ordem Salva" }));
            }
        }

        /// <summary>
        /// Card of type value: dataRequest carries value plus two percent-difference fields. The
        /// catch branch returns the same shape with error and errorDetail added, so the client
        /// receives a renderable card whichever branch runs.
        /// </summary>
        [Route("AveragePrice")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object AveragePrice(DefaultParameters parameters)
        { 
             try { 
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "value",
                    label = "Preço Médio",
                    tooltip = "PM = Preço Médio.<br><br>Corresponde ao indicador de Preço Médio no período.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Total do valor faturado no período) / (Quantidade total faturada no período)",
                    dataRequest = new
                    {
                        value = 0,
                        percentDiffOfBefore = 0,
                        percentDiffOfBeforeYear = 0
                    }
                }));
            }
            catch (Exception ex)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "value",
                    label = "Preço Médio",
                    tooltip = "PM = Preço Médio.<br><br>Corresponde ao indicador de Preço Médio no período.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Total do valor faturado no período) / (Quantidade total faturada no período)",
                    dataRequest = new
                    {
                        value = 0,
                        percentDiffOfBefore = 0,
                        percentDiffOfBeforeYear = 0
                    },
                    error = ex.Message,
                    errorDetail = ex.InnerException != null ? ex.InnerException.Message : ""
                }));
            }
        }

        /// <summary>
        /// Ranking card whose dataRequest is a list of icon/label/value entries. recordsTotal is
        /// taken from the list's count, which is four here.
        /// </summary>
        [Route("BestStores")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object BestStores(DefaultParameters parameters)
        {
            try
            {
                List<object> dataRequest = new List<object> {
                    new
                    {
                        icon = "up",
                        label = "Um rótulo qualquer",
                        value = 3d,
                    }
                };
                dataRequest.Add(new
                {
                    icon = "same",
                    label = "Um rótulo qualquer 2",
                    value = 23d,
                });
                dataRequest.Add(new
                {
                    icon = "down",
                    label = "Um rótulo qualquer 3",
                    value = 12d,
                });
                dataRequest.Add(new
                {
                    icon = "up",
                    label = "Um rótulo qualquer 4",
                    value = 50d,
                });
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "ranking",
                    label = "Pendências de Upload <i class='fas fa-upload'></i>",
                    dataRequest = dataRequest,
                    recordsTotal = dataRequest.Count
                }));
            }
            catch (Exception ex)
            {
                // On failure the ranking list is emptied and recordsTotal is set to 0, so the two
                // fields stay consistent.
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "ranking",
                    label = "Pendências de Upload <i class='fas fa-upload'></i>",
                    dataRequest = new List<object>(),
                    recordsTotal = 0,
                    error = ex.Message,
                    errorDetail = ex.InnerException != null ? ex.InnerException.Message : ""
                }));
            }
        }

        /// <summary>
        /// Chart card: the outer dataRequest names the chart type, and an inner dataRequest carries
        /// parallel labels and data lists, both empty in this response.
        /// </summary>
        [Route("RevenuesByDayOfWeek")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object RevenuesByDayOfWeek(DefaultParameters parameters)
        {
            try
            { 
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "chart",
                    label = "Faturamento por Dia da Semana",
                    tooltip = "Faturamento por dia da semana<br><br>Corresponde ao Ranking de Vendas em percentual por dia da semana no período selecionado.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Faturamento acumulado por dia da semana em %)",
                    suffix = "%",
                    dataRequest = new
                    {
                        chartType = "line",
                        dataRequest = new
                        {
                            labels = new List<string>(),
                            data = new List<object>() { }
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "chart",
                    label = "Faturamento por Dia da Semana",
                    tooltip = "Faturamento por dia da semana<br><br>Corresponde ao Ranking de Vendas em percentual por dia da semana no período selecionado.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Faturamento acumulado por dia da semana em %)",
                    suffix = "%",
                    dataRequest = new
                    {
                        chartType = "line",
                        dataRequest = new
                        {
                            labels = new List<string>(),
                            data = new List<object>() { }
                        }
                    },
                    error = ex.Message,
                    errorDetail = ex.InnerException != null ? ex.InnerException.Message : ""
                }));
            }
        }

        /// <summary>
        /// Pie chart card with the same nested labels/data shape as RevenuesByDayOfWeek. Its error
        /// branch also returns the stack trace in errorDetailStacktrace.
        /// </summary>
        [Route("PaymentMethods")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object PaymentMethods(DefaultParameters parameters)
        {
            try
            { 
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "chart",
                    label = "Formas de Pagamento",
                    tooltip = "Faturamento por Forma de Pagamento<br><br>Corresponde ao indicador de Quantidade de Tickets vendidos no período selecionado.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Somatório dos Tickets de vendas) - (Somatório dos Tickets de devoluções de vendas)",
                    dataRequest = new
                    {
                        chartType = "pie",
                        dataRequest = new
                        {
                            labels = new List<string>(),
                            data = new List<string>() { }
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "chart",
                    label = "Formas de Pagamento",
                    tooltip = "Faturamento por Forma de Pagamento<br><br>Corresponde ao indicador de Quantidade de Tickets vendidos no período selecionado.<br>No cálculo são consideradas as devoluções de vendas.<br><br>Fórmula = (Somatório dos Tickets de vendas) - (Somatório dos Tickets de devoluções de vendas)",
                    dataRequest = new
                    {
                        chartType = "pie",
                        dataRequest = new
                        {
                            labels = new List<string>(),
                            data = new List<object>() { }
                        }
                    },
                    error = ex.Message,
                    errorDetail = ex.InnerException != null ? ex.InnerException.Message : "",
                    errorDetailStacktrace = ex.StackTrace
                }));
            }
        }

        /// <summary>
        /// Ranking card with an extra column object naming the measure shown beside each entry. The
        /// error branch sets column.data to 0 and leaves out the tooltip.
        /// </summary>
        [Route("ProductMostReturned")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object ProductMostReturned(DefaultParameters parameters)
        {
            try
            { 
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "ranking",
                    label = "Produtos Mais Devolvidos <i class='fas fa-reply'></i>",
                    tooltip = "Índice de Devolução<br><br>Corresponde ao indicador de devoluções em percentual no período selecionado.<br><br>Fórmula = ((Valor das Devoluções) / (Valor das Vendas + Valor das Devoluções)) * 100",
                    dataRequest = new List<object>() { },
                    recordsTotal = 0,
                    column = new
                    {
                        data = 10d,
                        type = "Índice de Devoluções"
                    }
                }));
            }
            catch (Exception ex)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    type = "ranking",
                    label = "Produtos Mais Devolvidos <i class='fas fa-reply'></i>",
                    dataRequest = new List<object>() { },
                    recordsTotal = 0,
                    column = new
                    {
                        data = 0,
                        type = "Índice de Devoluções"
                    },
                    error = ex.Message,
                    errorDetail = ex.InnerException != null ? ex.InnerException.Message : ""
                }));
            }
        }

        /// <summary>
        /// Returns descriptions for up to five attribute definitions. They come from the first
        /// LJV_CARGA_ZENRATIX_MERCADOLOGICO row for the current integrator, narrowed to one network
        /// flag when idBandeiraRede is given.
        /// </summary>
        [Route("PesquisaMercadologicoCadastrado")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public object PesquisaMercadologicoCadastrado(int? idBandeiraRede = null)
        {
            BeltaroOperacional dbBeltaroOperacional = new BeltaroOperacional();
            // .Value throws InvalidOperationException when the helper yields no id, so the action
            // fails before any query runs.
            int integratorId = UserServiceHelper.GetCurrentIdBeltaro().Value;
            int genenciamentoEconomico = UserServiceHelper.GetCurrentIdGpecon().Value;
            List<int?> lstIdDefMercadologico = new List<int?>();
            LJV_CARGA_ZENRATIX_MERCADOLOGICO defMerc = new LJV_CARGA_ZENRATIX_MERCADOLOGICO();
            if (idBandeiraRede != null)
                defMerc = dbBeltaroOperacional.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Where(w => w.ID_BELTARO == integratorId && w.ID_BANDEIRA_REDE == idBandeiraRede).FirstOrDefault();
            else
                defMerc = dbBeltaroOperacional.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Where(w => w.ID_BELTARO == integratorId).FirstOrDefault();
            // When no row matches, defMerc is null and the null-conditional reads add null to
            // every slot. The list therefore always has five entries, which keeps slot order 1 to
            // 5.
            lstIdDefMercadologico.Add(defMerc?.ID_ATRIBUTO_DEFINICAO_1);
            lstIdDefMercadologico.Add(defMerc?.ID_ATRIBUTO_DEFINICAO_2);
            lstIdDefMercadologico.Add(defMerc?.ID_ATRIBUTO_DEFINICAO_3);
            lstIdDefMercadologico.Add(defMerc?.ID_ATRIBUTO_DEFINICAO_4);
            lstIdDefMercadologico.Add(defMerc?.ID_ATRIBUTO_DEFINICAO_5);

            // One query fetches all configured definitions at once; null slots match nothing.
            var lstDefMercadologico = dbBeltaroOperacional.TCS_ATRIBUTO_DEFINICAO.Where(w => lstIdDefMercadologico.Contains(w.ID_ATRIBUTO_DEFINICAO)).Select(s => new { ID_ATRIBUTO_DEFINICAO = s.ID_ATRIBUTO_DEFINICAO, DESC_RESUMIDA_ATRIBUTO = s.DESC_RESUMIDA_ATRIBUTO }).ToList();
            List<object> result = new List<object>();
            // The loop walks the slots in order and skips empty or unmatched ones. Each added item
            // is the Where sequence itself, so the JSON is an array of arrays. Example: slots 10,
            // null, 12, 10, null give three entries, for 10, 12 and 10 again, since a repeated id
            // is not collapsed.
            for (int i = 0; i < lstIdDefMercadologico.Count; i++)
            {
                var idDefMerc = lstIdDefMercadologico[i];
                if (idDefMerc != null && lstDefMercadologico.Any(w => w.ID_ATRIBUTO_DEFINICAO == idDefMerc))
                    result.Add(lstDefMercadologico.Where(w => w.ID_ATRIBUTO_DEFINICAO == idDefMerc));
            }
            return result;
        }

        /// <summary>
        /// Reads the ZENRATIX_SOMENTE_LGPD parameter as a boolean and returns it unchanged.
        /// </summary>
        [Route("GetIntegraSomenteClienteParameter")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpGet]
        public bool GetIntegraSomenteClienteParameter()
        {
            bool Select = BeltaroParameters.GetParameter<bool>("ZENRATIX_SOMENTE_LGPD");
            return Select;
        }

        /// <summary>
        /// Stops a run and reports how it was stopped. It returns 2 when the stored parameter
        /// exists and marks a run in progress, which is then switched off. It returns 1 when the
        /// parameter does not exist, and 3 when only this instance's integracaoIniciada was set,
        /// which is cleared. It returns -1 when none of these applies.
        /// </summary>
        [Route("PararIntegracaoZenratix")]
        [BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorize]
        [HttpPost]
        public int PararIntegracaoZenratix()
        {
            ParametrosUx ux = new ParametrosUx();

            // The in-progress query runs first and ParametroExistente is checked after it. A
            // parameter that exists but shows no run therefore skips both of the first two
            // branches and reaches the flag check.
            if(ux.ConsultaSeIntegracaoEmAdamento() && ux.ParametroExistente)
            {
                ux.IndicaIntegracaoEmAdamento(false);
                return 2;
            }
            else if(!ux.ParametroExistente)
            {
                return 1;
            }
            else if(integracaoIniciada)
            {
                integracaoIniciada = false;
                return 3;
            }

            return -1; //default
        }

    }
    #endregion
}
