/*
 * Order endpoints and helpers for store orders: an invoicing check on an order's status, a
 * store-scoped parameter lookup, a SKU lookup for returns, and a trigger for sending approved
 * return invoices. Each data method first assigns a new BeltaroOperacional to the shared bm field,
 * then reads through it with parameterized SQL or LINQ. VerifyOrderHasBilled turns every outcome,
 * failures included, into a PedidoOmsResult. AtendimentoDevolucao and EnviaNotaDevolucaoOMS
 * rethrow errors as new exceptions. ValidaParametro lets errors through unchanged.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.ClienteVarejo.BV;
using Beltaro.Data;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Microsoft.Data.Edm;
using Beltaro.Framework.BV;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoPdvDomain;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Reads the order's LX_STATUS_PEDIDO, limited to the current IdBeltaro and IdGpecon, and
        /// maps it to a yes/no answer on whether invoicing may go ahead. For example, status 6
        /// gives Resultado false with the message about invoicing already started, while status 2
        /// gives Resultado true with "Pedido Liberado para Faturamento.".
        /// </summary>
        [Route("VerifyOrderHasBilled")]
        [HttpGet]
        public PedidoOmsResult VerifyOrderHasBilled(Guid id_pedido)
        {
            PedidoOmsResult resultado = new PedidoOmsResult()
            {
                Resultado = true,
                MensagemErro = new List<string>(),
                LjvPedidoList = new List<LjvPedido>()
            };

            try
            {
                bm = new BeltaroOperacional();

                // Throwing here sends control to the catch below, so the caller gets Resultado
                // false with this text as the first message, not an HTTP error.
                if (id_pedido.IsNullOrEmpty())
                    throw new Exception("O ID do pedido deve ser informado.");

                List<LjvPedido> PedidoList = new List<LjvPedido>();
                StringBuilder queryBuilder = new StringBuilder();
                SqlParameter[] arrayParameters = new SqlParameter[] { };

                queryBuilder.AppendLine("SELECT   A.LX_STATUS_PEDIDO");
                queryBuilder.AppendLine(" FROM    LX_LJV.LJV_PEDIDO A");
                // The id the caller passes is matched against VALOR_ANTIGO, and the row's
                // VALOR_NOVO is the id actually stored in LJV_PEDIDO.
                queryBuilder.AppendLine("\t\t\tINNER JOIN LX_LJV.LJV_PEDIDO_GUID B ON B.VALOR_NOVO = A.ID_PEDIDO");
                queryBuilder.AppendLine(" WHERE   B.VALOR_ANTIGO = @ID_PEDIDO");
                queryBuilder.AppendLine("         AND A.ID_BELTARO = @ID_BELTARO");
                queryBuilder.AppendLine("         AND A.ID_GPECON = @ID_GPECON");

                arrayParameters = new SqlParameter[]
                {
                    new SqlParameter("@ID_PEDIDO",                                          id_pedido),
                    new SqlParameter("@ID_BELTARO",                                            bm.IdBeltaro),
                    new SqlParameter("@ID_GPECON",                                          bm.IdGpecon)
                };
                // Sets the session isolation level to READ UNCOMMITTED, which lets reads see
                // uncommitted rows without waiting on their locks.
                bm.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                // The status is read as a byte, so when no row matches, FirstOrDefault returns 0
                // rather than null.
                var statusPedido = bm.Database.SqlQuery<byte>(queryBuilder.ToString(), arrayParameters).FirstOrDefault();

                // The not-found branch still returns normally, with Resultado false and an empty
                // order list.
                if (statusPedido.IsNullOrEmpty())
                {
                    resultado =  new PedidoOmsResult()
                    {
                        Resultado = false,
                        MensagemErro = new List<string>() { "Pedido não encontrado." },
                        LjvPedidoList = new List<LjvPedido>()
                    };
                }
                else
                {
                    // Only statuses 4, 5 and 6 block invoicing, and each has its own message.
                    switch (statusPedido)
                    {
                        case 4://Cancelado
                            resultado = new PedidoOmsResult()
                            {
                                Resultado = false,
                                MensagemErro = new List<string>() { "Pedido Cancelado no UX." },
                                LjvPedidoList = new List<LjvPedido>()
                            };
                            break;

                        case 5://UX status EFETIVADO
                            resultado = new PedidoOmsResult()
                            {
                                Resultado = false,
                                MensagemErro = new List<string>() { "Pedido Encerrado/Faturado no UX." },
                                LjvPedidoList = new List<LjvPedido>()
                            };
                            break;

                        case 6://UX status FATURANDO
                            resultado = new PedidoOmsResult()
                            {
                                Resultado = false,
                                MensagemErro = new List<string>() { "Pedido com Faturamento Inicializado no UX." },
                                LjvPedidoList = new List<LjvPedido>()
                            };
                            break;

                        // Any other status value, including ones not named here, is treated as
                        // released for invoicing.
                        default:
                            resultado = new PedidoOmsResult()
                            {
                                Resultado = true,
                                MensagemErro = new List<string>() { "Pedido Liberado para Faturamento." },
                                LjvPedidoList = new List<LjvPedido>()
                            };
                            break;
                    }
                }

            }
            catch (Exception exc)
            {
                // The message list always has two entries: the outer message, then the inner
                // exception's message or an empty string.
                resultado = new PedidoOmsResult
                {
                    Resultado = false,
                    MensagemErro = new List<string>() { exc.Message, exc.InnerException == null ? "" : exc.InnerException.Message },
                    LjvPedidoList = new List<LjvPedido>()
                };
            }
            return resultado;
        }

        /// <summary>
        /// Finds the store by code and then its network flag, and uses both with the current
        /// economic group to look up the OMS_SKU_COMPOSICAO parameter. A null or empty result comes
        /// back as "". There is no try/catch, so any lookup failure reaches the caller unchanged.
        /// </summary>
        public string      ValidaParametro(string codLoja)
        {
            bm = new BeltaroOperacional();
            
            // The .Value is read before any query runs, so the current group id must be available
            // when this method is called.
            int beltaro = UserServiceHelper.GetCurrentIdGpecon().Value;
            Dictionary<string, string> dtbFiltros = new Dictionary<string, string>();

            var loja = bm.LJV_LOJA.Where(x => x.COD_LOJA == codLoja).FirstOrDefault();
            var bandeira = bm.TBC_BANDEIRA_REDE.Where(x => x.ID_BANDEIRA_REDE == loja.ID_BANDEIRA_REDE).FirstOrDefault();

            // Each key is a table name and its value is the code that narrows the parameter lookup
            // to that level.
            dtbFiltros.Add("LJV_LOJA", codLoja);
            dtbFiltros.Add("TBC_BANDEIRA_REDE", bandeira.COD_BANDEIRA_REDE.ToString().Trim());
            dtbFiltros.Add("TBC_GRUPO_ECONOMICO", beltaro.ToString().Trim());
            string parametro = BeltaroParameters.GetParameter<string>("OMS_SKU_COMPOSICAO", dtbFiltros);

            if (parametro.IsNullOrEmpty())
                parametro = "";

            return parametro;
        }

        /// <summary>
        /// Returns the first row for a SKU: article code, attribute code of the first variant
        /// value, label of the horizontal variant value, and grade position, all mapped into
        /// DevolucaoSKU.
        /// </summary>
        public DevolucaoSKU AtendimentoDevolucao(string codSku)
        {
            DevolucaoSKU resultado = new DevolucaoSKU();

            try
            {
                bm = new BeltaroOperacional();
                Dictionary<string, string> dtbFiltros = new Dictionary<string, string>();

                StringBuilder queryBuilder = new StringBuilder();
                SqlParameter[] arrayParameters = new SqlParameter[] { };

                queryBuilder.AppendLine("SELECT   CAST(PA.COD_ARTIGO AS varchar) AS COD_ARTIGO, CAST(TCSA.COD_ATRIBUTO AS varchar) AS COD_ATRIBUTO, AV.LABEL, G.POSICAO");
                queryBuilder.AppendLine("         FROM    LX_PRD.PRD_SKU_PRODUTO AS SKU");
                queryBuilder.AppendLine("                 JOIN LX_PRD.PRD_ARTIGO AS PA ON PA.ID_ARTIGO = SKU.ID_ARTIGO");
                queryBuilder.AppendLine("                 LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AS AV ON SKU.ID_PRD_VARIANTE_VALOR_HORIZONTAL = AV.ID_PRD_VARIANTE_VALOR");
                queryBuilder.AppendLine("                 LEFT JOIN LX_PRD.PRD_ARTIGO_VARIANTE_VALOR AS AV2 ON SKU.ID_PRD_VARIANTE_VALOR_01 = AV2.ID_PRD_VARIANTE_VALOR");
                // These inner joins follow the left joins, so a SKU whose variant values or grade
                // position are missing gives no row at all.
                queryBuilder.AppendLine("                 JOIN LX_TCS.TCS_ATRIBUTO AS TCSA ON AV2.ID_ATRIBUTO = TCSA.ID_ATRIBUTO");
                queryBuilder.AppendLine("                 JOIN LX_PRD.PRD_GRADE_POSICAO AS G ON G.ID_ATRIBUTO = AV.ID_ATRIBUTO AND G.ID_GRADE = PA.ID_GRADE");
                queryBuilder.AppendLine("         WHERE   SKU.COD_SKU = @COD_SKU");

                arrayParameters = new SqlParameter[]
                {
                    new SqlParameter("@COD_SKU",  codSku)
                };

                JObject ObjRespon = new JObject();
                resultado =  bm.Database.SqlQuery<DevolucaoSKU>(queryBuilder.ToString(), arrayParameters).FirstOrDefault();

                // A SKU with no matching row becomes an error naming the SKU, and the catch below
                // wraps it like any other error.
                if (resultado.IsNullOrEmpty())
                    throw new Exception("Erro ao buscar informações de tamanho e cor referente ao SKU " + codSku);
            }

            catch (Exception ex)
            {
                // Only the message survives. The new exception is prefixed with " Erro: " and does
                // not carry the original as its inner exception.
                throw new Exception(" Erro: " + ex.Message.ToString());
            }

            return resultado;
        }

        /// <summary>
        /// Sends approved return invoices through PedidoOmsInsert.GeraNotasDevolucaoAprovadas and
        /// returns that call's string unchanged.
        /// </summary>
        [Route("EnviaNotaDevolucaoOMS")]
        [HttpGet]
        public string EnviaNotaDevolucaoOMS()
        {
            // Runs before the send, so whatever it sets up is in place when the OMS call is made.
            CreateServicePointManager();
            string RetornoOMS = null;

            try
            {
                RetornoOMS = PedidoOmsInsert.GeraNotasDevolucaoAprovadas();
            }
            catch (Exception ex)
            {
                // Rethrows using ex.ToString() as the message, so the new exception's message
                // holds the original's full text, stack trace included.
                throw new Exception(ex.ToString());
            }

            return RetornoOMS;
        }
    }
}
