/*
 * Exposes Web API endpoints for store orders. CriaPedidoUX logs an incoming order in
 * LJV_INTEGRACAO_PEDIDO_PDV, converts it into an Order and sends it through IntegracaoPedidos,
 * then records success or failure on that log row. Three private readers load an order's items,
 * payments and deliveries with raw SQL, translating numeric ids back through the *_GUID mapping
 * tables. The payment and delivery readers use the class-level bm context instead of creating one,
 * and among these readers only the item reader assigns it. Most other endpoints delegate to a
 * lazily built DataServiceRepository for GalralioPedido or to DomainHelper, or bundle report
 * assemblies as Base64 zip archives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Data.SqlClient;
using System.Collections.Concurrent;
using System.Text;

using Breeze.WebApi2;
using Newtonsoft.Json;
using System.Web.Http.OData;
using System.ComponentModel.DataAnnotations;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Operacional.PedidoLoja.BV;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.Pedido;
using Beltaro.Operacional.PedidoLoja.BV.Rules;
using System.Security.Cryptography;
using Beltaro.Operacional.PedidoLoja.BV.Rules.Models;
using Beltaro.Framework.BV;
using System.Data.Entity;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoPdvDomain;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Loads the items of one order. idPedidoUx selects rows by their numeric ID_PEDIDO, while
        /// idPedido is only echoed back into every row's IdPedido. Each IdPedidoItem is the
        /// VALOR_ANTIGO of the LJV_PEDIDO_ITEM_GUID entry whose VALOR_NOVO equals the item's
        /// ID_PEDIDO_ITEM, and the inner join leaves out items with no mapping row.
        /// </summary>
        private List<LjvPedidoItem> getLjvPedidoItemList(long idPedidoUx, Guid idPedido)
        {
            List<LjvPedidoItem> ret = new List<LjvPedidoItem>();
            try
            {
                // Replaces the class-level context, which getLjvPedidoPgtoList and
                // getLjvPedidoEntregaList then read without creating their own.
                bm = new BeltaroOperacional();
                StringBuilder sql = new StringBuilder();
                SqlParameter[] sqlparam = new SqlParameter[] { };

                // Column aliases match LjvPedidoItem property names, and SqlQuery fills the
                // objects by those names, so renaming an alias or a property breaks the mapping
                // for that column.
                sql.AppendLine("SELECT       A.COD_BARRA AS CodBarra,");
                sql.AppendLine("             A.DESCONTO_ITEM AS DescontoItem,");
                sql.AppendLine("             A.DOCUMENTO_ORIGEM AS DocumentoOrigem,");
                sql.AppendLine("             A.ID_MOTIVO_CANCELAMENTO AS IdMotivoCancelamento,");
                sql.AppendLine("             A.ID_MOTIVO_DESCONTO AS IdMotivoDesconto,");
                sql.AppendLine("             @ID_PEDIDO AS IdPedido,");
                sql.AppendLine("             B.VALOR_ANTIGO AS IdPedidoItem,");
                sql.AppendLine("             A.ID_SEQ_ENTREGA AS IdSeqEntrega,");
                sql.AppendLine("             A.ID_SKU AS IdSku,");
                sql.AppendLine("             A.ID_SKU_OMS AS IdSkuOMS,");
                sql.AppendLine("             A.INDICA_EMBRULHA_PRESENTE AS IndicaEmbrulhaPresente,");
                sql.AppendLine("             A.ITEM_CANCELADO AS ItemCancelado,");
                // ISNULL turns a missing attendance or item type into 0 rather than null.
                sql.AppendLine("             ISNULL(A.LX_TIPO_ATENDIMENTO, 0) AS LxTipoAtendimento,");
                sql.AppendLine("             ISNULL(A.LX_TIPO_ITEM, 0) AS LxTipoItem,");
                sql.AppendLine("             A.NUMERO_SERIE AS NumeroSerie,");
                sql.AppendLine("             A.PRECO_BRUTO_ITEM AS PrecoBrutoItem,");
                sql.AppendLine("             A.QTDE_ENTREGAR_ITEM AS QtdeEntregarItem,");
                sql.AppendLine("             A.QTDE_LIQUIDA_ITEM AS QtdeLiquidaItem,");
                sql.AppendLine("             A.SEQ_ITEM AS SeqItem,");
                sql.AppendLine("             A.URL_IMAGEM AS UrlImagem,");
                sql.AppendLine("             A.URL_SITE AS UrlSite,");
                sql.AppendLine("             A.VALOR_ITEM AS ValorItem,");
                sql.AppendLine("             A.VALOR_FRETE AS ValorFrete");
                sql.AppendLine("     FROM    LX_LJV.LJV_PEDIDO_ITEM A");
                sql.AppendLine("             INNER JOIN LX_LJV.LJV_PEDIDO_ITEM_GUID B on B.VALOR_NOVO = A.ID_PEDIDO_ITEM");
                // Rows are limited to the context's IdBeltaro as well as to the numeric order id.
                sql.AppendLine("     WHERE   A.ID_BELTARO = @ID_BELTARO");
                sql.AppendLine("             AND A.ID_PEDIDO = @ID_PEDIDO_UX");

                sqlparam = new SqlParameter[]
                {
                    new SqlParameter("@ID_PEDIDO", idPedido),
                    new SqlParameter("@ID_BELTARO", bm.IdBeltaro),
                    new SqlParameter("@ID_PEDIDO_UX", idPedidoUx),
                };
                // ToList runs the query here, inside the try, and an order with no items yields an
                // empty list.
                ret = bm.Database.SqlQuery<LjvPedidoItem>(sql.ToString(), sqlparam).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Loads payments with the same pattern as the item reader: rows are filtered by IdBeltaro
        /// and the numeric order id, IdPedido is echoed from idPedido, and IdPedidoPgto is
        /// translated through LJV_PEDIDO_PGTO_GUID. The inner join drops payments that have no
        /// mapping row.
        /// </summary>
        private List<LjvPedidoPgto> getLjvPedidoPgtoList(long idPedidoUx, Guid idPedido)
        {
            List<LjvPedidoPgto> ret = new List<LjvPedidoPgto>();
            try
            {
                StringBuilder sql = new StringBuilder();
                SqlParameter[] sqlparam = new SqlParameter[] { };

                sql.AppendLine("SELECT       A.AGENCIA AS Agencia,");
                sql.AppendLine("             A.BANCO AS Banco,");
                sql.AppendLine("             A.CONTA_CORRENTE AS ContaCorrente,");
                sql.AppendLine("             A.DATA_HORA_TEF AS DataHoraTef,");
                sql.AppendLine("             A.ID_ADM_CARTAO AS IdAdmCartao,");
                sql.AppendLine("             A.ID_BANDEIRA_TEF AS IdBandeiraTef,");
                sql.AppendLine("             A.ID_MOEDA_INDICADOR AS IdMoedaIndicador,");
                sql.AppendLine("             @ID_PEDIDO AS IdPedido,");
                sql.AppendLine("             B.VALOR_ANTIGO AS IdPedidoPgto,");
                sql.AppendLine("             A.ID_REDE_CONTROLADORA AS IdRedeControladora,");
                sql.AppendLine("             A.LX_ID_TIPO_PGTO AS LxIdTipoPgto,");
                sql.AppendLine("             A.NSU_TEF AS NsuTef,");
                sql.AppendLine("             A.NUMERO_TITULO AS NumeroTitulo,");
                sql.AppendLine("             A.PARCELA AS Parcela,");
                sql.AppendLine("             A.PARCELAS_CARTAO AS ParcelasCartao,");
                sql.AppendLine("             A.VALOR AS Valor,");
                sql.AppendLine("             A.VENCIMENTO AS Vencimento,");
                sql.AppendLine("             A.LX_FORMA_PAGAMENTO AS LxFormaPagamento,");
                sql.AppendLine("             A.LX_BANDEIRA_OPERADORA_CARTAO AS LxBandeiraOperadoraCartao,");
                sql.AppendLine("             A.CNPJ_INTERMEDIADOR AS CnpjIntermediador");
                sql.AppendLine("     FROM    LX_LJV.LJV_PEDIDO_PGTO A");
                sql.AppendLine("             INNER JOIN LX_LJV.LJV_PEDIDO_PGTO_GUID B on B.VALOR_NOVO = A.ID_PEDIDO_PGTO");
                sql.AppendLine("     WHERE   A.ID_BELTARO = @ID_BELTARO");
                sql.AppendLine("             AND A.ID_PEDIDO = @ID_PEDIDO_UX");

                // bm here is the class-level context, which this method does not assign, so it
                // must already be set, for example by getLjvPedidoItemList.
                sqlparam = new SqlParameter[]
                {
                    new SqlParameter("@ID_PEDIDO", idPedido),
                    new SqlParameter("@ID_BELTARO", bm.IdBeltaro),
                    new SqlParameter("@ID_PEDIDO_UX", idPedidoUx),
                };
                ret = bm.Database.SqlQuery<LjvPedidoPgto>(sql.ToString(), sqlparam).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;

        }

        /// <summary>
        /// Loads the deliveries of an order. Unlike the other two readers, both IdPedidoEntrega and
        /// IdPedido come from mapping tables (LJV_PEDIDO_ENTREGA_GUID and LJV_PEDIDO_GUID), and the
        /// filter has no IdBeltaro condition. A delivery lacking either mapping row is excluded.
        /// </summary>
        private List<LjvPedidoEntrega> getLjvPedidoEntregaList(long idPedidoUx, Guid idPedido)
        {
            List<LjvPedidoEntrega> ret = new List<LjvPedidoEntrega>();
            try
            {
                StringBuilder sql = new StringBuilder();
                SqlParameter[] sqlparam = new SqlParameter[] { };

                sql.AppendLine("SELECT   PEG.VALOR_ANTIGO as IdPedidoEntrega,");
                sql.AppendLine("     PG.VALOR_ANTIGO AS IdPedido,");
                sql.AppendLine("     PE.ID_ENDERECO_COBRANCA as IdEnderecoCobranca,");
                sql.AppendLine("     PE.ID_ENDERECO_ENTREGA as IdEnderecoEntrega,");
                sql.AppendLine("     PE.PERIODO_ENTREGA as PeriodoEntrega,");
                sql.AppendLine("     PE.VALOR_FRETE as ValorFrete,");
                sql.AppendLine("     PE.DESCONTO_FRETE as DescontoFrete,");
                sql.AppendLine("     PE.VALOR_SEGURO as ValorSeguro,");
                sql.AppendLine("     PE.PESO as Peso,");
                sql.AppendLine("     PE.MENSAGEM_CARTAO as MensagemCartao,");
                sql.AppendLine("     PE.OBS_ENTREGA as ObsEntrega,");
                sql.AppendLine("     PE.ID_LOCATION as IdLocation,");
                sql.AppendLine("     PE.VOLUME as Volume,");
                sql.AppendLine("     PE.ID_FULFILLMENT as IdFulfillment,");
                sql.AppendLine("     PE.LX_TIPO_ENTREGA as LxTipoEntrega,");
                sql.AppendLine("     PE.OPCAO_ENTREGA as OpcaoEntrega,");
                sql.AppendLine("     PE.ID_SEQ_ENTREGA as IdSeqEntrega,");
                sql.AppendLine("     PE.COD_PEDIDO_EXTERNO as CodPedidoExterno,");
                sql.AppendLine("     PE.TAXA_MANUSEIO as TaxaManuseio,");
                sql.AppendLine("     PE.ID_TRANSPORTADORA_EXTERNO as IdTransportadoraExterno");
                sql.AppendLine("   from LX_LJV.LJV_PEDIDO_ENTREGA PE");
                sql.AppendLine("   inner join LX_LJV.LJV_PEDIDO_ENTREGA_GUID PEG ON PE.ID_PEDIDO_ENTREGA = PEG.VALOR_NOVO");
                sql.AppendLine("   inner join LX_LJV.LJV_PEDIDO_GUID PG ON PE.ID_PEDIDO = PG.VALOR_NOVO");
                sql.AppendLine("     WHERE   PE.ID_PEDIDO = @ID_PEDIDO");

                // Only the numeric order id is bound, under the name @ID_PEDIDO.
                sqlparam = new SqlParameter[]
                {
                    new SqlParameter("@ID_PEDIDO", idPedidoUx),
                };
                ret = bm.Database.SqlQuery<LjvPedidoEntrega>(sql.ToString(), sqlparam).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Receives a store order, logs it and forwards it to the order service. It answers with
        /// text instead of an HTTP error: "Pedido enviado com sucesso." on success or "ERRO: ..."
        /// on failure. LX_STATUS_INTEGRACAO on the log row starts at 0 when inserted and becomes 1
        /// on success or 2 on failure.
        /// </summary>
        [Route("CriaPedidoUX")]
        [HttpPost]
        public string CriaPedidoUX(Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Pedido pedido)
        {
            // A local context; it shadows the class-level bm used by the private readers.
            var bm = new BeltaroOperacional();
            string ret = string.Empty;
            string sql = string.Empty;
            // Holds the new log row id. It stays 0 until the insert returns, which matters to the
            // failure update below.
            decimal idReg = 0;
            try
            {
                IntegracaoPedidos ip = new IntegracaoPedidos();
                BeltaroUxOrder result = new BeltaroUxOrder();
                MD5 md5 = new MD5CryptoServiceProvider();
                // The same serialized text is stored as JSON_DOCUMENTO and hashed, so the hash
                // describes exactly what is stored.
                string vendaJ = JsonConvert.SerializeObject(pedido);
                // ASCII encoding turns any non-ASCII character, such as an accented letter, into
                // '?' before hashing, so payloads that differ only in such characters give the
                // same hash.
                byte[] originalBytes = ASCIIEncoding.ASCII.GetBytes(vendaJ);
                byte[] encodedBytes = md5.ComputeHash(originalBytes);

                StringBuilder sb = new StringBuilder();
                // Each of the 16 MD5 bytes becomes two lowercase hex digits, e.g. 10 gives "0a"
                // and 255 gives "ff". The resulting 32 characters are upper-cased when stored as
                // CHAVE_HASH.
                for (int i = 0; i < encodedBytes.Length; i++)
                {
                    sb.Append(encodedBytes[i].ToString("x2"));
                }

                // Either id may be null, in which case the insert below stores DBNull.
                int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                int? idGpeCon = UserServiceHelper.GetCurrentIdGpecon();

                // The insert and SCOPE_IDENTITY run in one batch, so the id read back is the one
                // produced by this insert. SCOPE_IDENTITY returns a numeric value, which is why it
                // is read as decimal.
                sql = @"INSERT INTO [LX_LJV].[LJV_INTEGRACAO_PEDIDO_PDV] (ID_BELTARO, ID_GPECON, DATA_RECEBIMENTO, DATA_PROCESSAMENTO, JSON_DOCUMENTO, MENSAGEM, LX_STATUS_INTEGRACAO, CHAVE_HASH) 
                             VALUES (@ID_BELTARO, @ID_GPECON, GETDATE(), null, @JSON_DOCUMENTO, 'Pedido Incluido', 0, @CHAVE_HASH);
                                    
                             SELECT SCOPE_IDENTITY() AS ID;";

                // FirstOrDefault gives 0 if no row comes back.
                idReg = bm.Database.SqlQuery<decimal>(sql,
                    new SqlParameter("@ID_BELTARO", (object)idBeltaro ?? DBNull.Value),
                    new SqlParameter("@ID_GPECON", (object)idGpeCon ?? DBNull.Value),
                    new SqlParameter("@JSON_DOCUMENTO", vendaJ),
                    new SqlParameter("@CHAVE_HASH", sb.ToString().ToUpper())).FirstOrDefault();

                // The log row id is passed on as OrderTypeId, cast from decimal to int.
                Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Order order = new Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Order
                {
                    OrderedAt = pedido.data,
                    Reference = pedido.numero_pedido,
                    StoreCode = pedido.codigo_loja,
                    OrderTypeId = (int)idReg,
                };

                List<OrderItem> itens = new List<OrderItem>();
                // Each product's codigo fills name, description and reference alike, and qtd and
                // valor become units and unit price. A null produtos collection throws here and
                // ends in the failure branch.
                foreach (var item in pedido.produtos)
                {
                    itens.Add(new OrderItem { Units = item.qtd, UnitPrice = item.valor, ProductName = item.codigo, Reference = item.codigo,
                    Product = new Product {Name = item.codigo, Description = item.codigo, Value = item.valor } });
                }

                order.Items = itens;
                // The shipping address is built from the customer's billing address
                // (endereco_biling). A null pedido.cliente or a null billing address throws here
                // and ends in the failure branch.
                Beltaro.Operacional.PedidoLoja.BV.Rules.Models.OrderShipping itemShipping = new Beltaro.Operacional.PedidoLoja.BV.Rules.Models.OrderShipping
                {
                    Address = new Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Address
                    {
                        ZipCode = pedido.cliente.endereco_biling.cep,
                        StreetName = pedido.cliente.endereco_biling.rua,
                        StreetNumber = pedido.cliente.endereco_biling.numero,
                        Complement = pedido.cliente.endereco_biling.compl,
                        DistrictName = pedido.cliente.endereco_biling.bairro,
                        CityName = pedido.cliente.endereco_biling.cidade,
                        StateName = pedido.cliente.endereco_biling.uf,
                    }
                };

                order.Shipping = itemShipping;

                // Pan and Phone are sent as empty strings. From the request, only the payment
                // method and the customer's name, CPF and RG are passed on.
                Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Payment itemPayment = new Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Payment
                {
                    PaymentType = pedido.metodo_pagamento,
                    Pan = "",
                };

                order.Payment = itemPayment;

                Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Customer itemCustomer = new Beltaro.Operacional.PedidoLoja.BV.Rules.Models.Customer
                {
                    Name = pedido.cliente.nome,
                    Cpf = pedido.cliente.cpf,
                    Rg = pedido.cliente.rg,
                    Phone = ""
                };

                order.Customer = itemCustomer;

                // The assembled order is passed together with its parts as separate arguments.
                result = ip.CreateOrderOmsOnUX(order, itens, itemShipping, itemPayment, itemCustomer);

                string resultado = JsonConvert.SerializeObject(result);

                // The service result is serialized and handed to CriaPedidoOmsNoUX. An exception
                // there still lands in the failure branch, even though CreateOrderOmsOnUX has
                // already returned.
                this.CriaPedidoOmsNoUX(JsonConvert.SerializeObject(result));
 
                ret = "Pedido enviado com sucesso.";
                // Status 1 marks success, and the row is found by the id read from SCOPE_IDENTITY.
                sql = @"UPDATE [LX_LJV].[LJV_INTEGRACAO_PEDIDO_PDV] SET MENSAGEM = @MENSAGEM, LX_STATUS_INTEGRACAO = 1 WHERE ID_INTEGRACAO_PEDIDO_PDV = @ID_INTEGRACAO_PEDIDO_PDV";

                bm.Database.ExecuteSqlCommand(sql,
                    new SqlParameter("@MENSAGEM", ret),
                    new SqlParameter("@ID_INTEGRACAO_PEDIDO_PDV", (object)idReg));

                bm.SaveChanges();

                return ret;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred. For example, a wrapped SQL error
                // reports the SQL message rather than the wrapper's.
                ret = $@"ERRO: {ex.InnerException?.Message ?? ex.Message}";

                // For an HttpResponseException, the response body is appended after " | ". It is
                // read synchronously by blocking on .Result.
                if (ex is HttpResponseException)
                {
                    var response = ((HttpResponseException)ex).Response;
                    
                    if (response != null)
                        ret += $@" | {response.Content.ReadAsStringAsync().Result}";
                }
                    

                // Status 2 marks failure. If the failure happened before the insert returned,
                // idReg is still 0 and the update targets id 0.
                sql = @"UPDATE [LX_LJV].[LJV_INTEGRACAO_PEDIDO_PDV] SET MENSAGEM = @MENSAGEM, LX_STATUS_INTEGRACAO = 2 WHERE ID_INTEGRACAO_PEDIDO_PDV = @ID_INTEGRACAO_PEDIDO_PDV";

                // Single quotes are removed from the stored message, while the returned text keeps
                // them.
                bm.Database.ExecuteSqlCommand(sql,
                    new SqlParameter("@MENSAGEM", ret.Replace("'", "")),
                    new SqlParameter("@ID_INTEGRACAO_PEDIDO_PDV", (object)idReg));

                bm.SaveChanges();

                return ret;
            }
        }

        /// <summary>
        /// Lists the ids of showrooming-origin orders not yet flagged ATUALIZADO_OMS.
        /// </summary>
        [Route("ListaShowroomingsNaoSolicitados")]
        [HttpGet]
        public IEnumerable<long> ShowroomingsNaoSolicitados()
        {
            var bm = new BeltaroOperacional();
            // The domain value is converted to byte, and the column is cast to int?, so both sides
            // compare as numbers in the query.
            var pedidoOrigem = Convert.ToByte(LX_PEDIDO_ORIGEM.SHOWROOMING.Value);
            // The query is returned unexecuted. It runs when the result is enumerated while the
            // response is written, using the context created above.
            return bm.LJV_PEDIDO.Where(pedido => !pedido.ATUALIZADO_OMS && (int?)pedido.LX_PEDIDO_ORIGEM == pedidoOrigem)
                .Select(pedido => pedido.ID_PEDIDO);
        }

        /// <summary>
        /// Retorna um objeto DataServiceRepository para as requisições
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.PedidoLoja.BV.Pedido.PedidoDomainService> repository
        {
            // Built on first use and then reused by later calls on the same controller instance.
            // GalralioPedido is the only entity type registered, and IsSecure is set before the
            // repository is first returned.
            get
            {
                if (_repository == null)
                {
                    _repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.PedidoLoja.BV.Pedido.PedidoDomainService>(new Type[] {
                typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido)
                });

                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the controller's assembly and the domain-service assembly,
            // plus the model assembly name given by the repository context.
            return new
            {
                DataServiceAssemblyName = typeof(BeltaroOperacionalPedidoLojaPedidoController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.PedidoDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName(),
            };
        }

        #region GetClientDomains/ GetMetadata/ GetSecurityInfo

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed unchanged to the repository context, as in the next three
            // endpoints.
            string[] ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] ret = repository.Context.GetClientService(erp);
            return ret;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The short entity name is prefixed with the Pedido namespace, e.g. "GalralioPedido"
            // becomes "Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido".
            List<BeltaroEntityReferenceInfo> ret = repository.Context.GetMetaDataObject("Beltaro.Operacional.PedidoLoja.BV.Pedido." + entityName, false, true);
            // With allComposition, every returned entry is kept. Otherwise only entries whose
            // ClassName equals the short name remain, so the default empty name keeps only entries
            // with an empty ClassName.
            if (allComposition)
                return ret;

            return ret.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns the same three fixed strings on every call.
            return new string[] {
            "Beltaro.Operacional.PedidoLoja.BV",
            "BeltaroOperacionalPedidoLojaPedido",
            "BeltaroOperacionalPedidoLojaPedido/ActionName"
            };
        }

        #endregion GetClientDomains/ GetMetadata/ GetSecurityInfo

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call reaches the client as an error.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The archive bundles the requested report template with the reports and business
            // assemblies from the site's bin folder. It is returned as Base64 text so it fits in a
            // string response.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.PedidoLoja.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.PedidoLoja.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same archive as GetTemplateReport without a template, holding only the
            // two assemblies.
            BeltaroZip zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.PedidoLoja.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.PedidoLoja.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // The lookup is delegated to DomainHelper, which decides how domainNames is parsed.
            var ret = DomainHelper.GetDomainsInfo(domainNames);
            return ret;
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            var ret = DomainHelper.GetDomainValues(domainName);
            return ret;
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the repository context, passing both arguments unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath); ;
        }

        #region MetodosAdicionaisContexto

    #region Singular

    #region GetGalralioPedido
    /// <summary>
    /// Guarded by the controller's authorization attribute, as are the three queries below. Each
    /// returns an IQueryable, which runs only when enumerated.
    /// </summary>
    [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
    [Route("GetGalralioPedido")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetGalralioPedido()
    {
        return repository.Context.GetGalralioPedido();
    }
    #endregion GetGalralioPedido

    #region GetGalralioPedidoNoAssociations
    [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
    [Route("GetGalralioPedidoNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetGalralioPedidoNoAssociations()
    {
        return repository.Context.GetGalralioPedidoNoAssociations();
    }
    #endregion GetGalralioPedidoNoAssociations

    #region GetGalralioPedidoByEntitySearch
    [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
    [Route("GetGalralioPedidoByEntitySearch")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
    {
        // jEntitySearch is parsed into an EntitySearch for GalralioPedido with all three flags
        // false. The raw string is passed along with the parsed result.
        return repository.Context.GetGalralioPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido), jEntitySearch, false, false, false), jEntitySearch);
    }
    #endregion GetGalralioPedidoByEntitySearch

    #region GetGalralioPedidoByEntitySearchNoAssociations
    [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
    [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
    {
        // Parses the search the same way as the previous endpoint, then sends it to the
        // NoAssociations search.
        return repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido), jEntitySearch, false, false, false), jEntitySearch);
    }
    #endregion GetGalralioPedidoByEntitySearchNoAssociations
    
    #endregion Singular

    #endregion MetodosAdicionaisContexto
    }
}
