/*
 * Hands orders to a point-of-sale terminal and purges the log that this handoff writes.
 * GetOrderToPdv first runs a raw SQL UPDATE that stamps matching store orders with the calling
 * terminal. It then reads orders back with a SELECT whose filters depend on onDemand, and fills
 * each order with customer JSON plus item, payment and delivery lists. Along the way it builds a
 * text trace in Erros, which is logged once the try/catch finishes on either path.
 * ExpurgoLogGetOrderToPdv deletes log rows older than a day count read from a parameter. Both
 * endpoints store their context in the shared bm field.
 */
#pragma warning disable CS0618
#pragma warning disable RCS1175
#pragma warning disable 0618 
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ClienteVarejo.BV;
using Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo;
using Beltaro.Operacional.ClienteVarejo.BV.WebAPI.Controllers;
using Beltaro.Operacional.PedidoLoja.BV;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoPdvDomain;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
        public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {

        #region GetOrderToPdv - Buscar no Counter os pedidos e separar ou buscar apenas o pedido indicado
        /// <summary>
        /// Two modes. With onDemand set, it fetches one customer's or one order's records, found by
        /// CPF or external order number. Otherwise it claims and returns every unassigned order of
        /// the store for id_Terminal.
        /// </summary>
        [Route("GetOrderToPdv"), HttpGet]
        public PedidoOmsResult GetOrderToPdv(int id_Loja, bool onDemand, int id_Terminal, string numeropedido, string cpf)
        {
            CreateServicePointManager();
            PedidoOmsResult result = new PedidoOmsResult();
            result.Resultado = true;
            result.MensagemErro = new List<string>();
            result.Mensagem = new List<string>();
            result.LjvPedidoList = new List<PedidoPdvDomain.LjvPedido>();

            // The same random value goes into the error log and the final log, which ties the
            // entries of one request together.
            string RetryRandom = string.Empty;
            // Despite its name, Erros holds the whole trace of one call: captured parameters, row
            // counts and the list of orders sent. It is logged on success as well as on failure.
            string Erros = string.Empty;
            // These three parallel lists are declared outside the try so the summary after the
            // catch can still read them. If an exception stops the loop partway, the orders
            // handled before it still appear in the log.
            List<string> lstUxPedido = new List<string>();
            List<string> lstUxGuid = new List<string>();
            List<string> lstidcodigoext = new List<string>();
            
            try
            {
                RetryRandom = GeraNumeroRandomico();

                // Assigned to the shared field because the log calls after the try/catch pass bm
                // as well.
                bm = new BeltaroOperacional();

                // Both origin codes are accepted in every query below. LX_STATUS_PEDIDO is the
                // status the UPDATE requires before it stamps a terminal.
                byte LX_PEDIDO_ORIGEM = Convert.ToByte(Beltaro.Operacional.PedidoLoja.BV.Domains.LX_PEDIDO_ORIGEM.OMS.Value);
                byte LX_PEDIDO_ORIGEM2 = Convert.ToByte(Beltaro.Operacional.PedidoLoja.BV.Domains.LX_PEDIDO_ORIGEM.SMARTSALES.Value);
                byte LX_STATUS_PEDIDO = Convert.ToByte(Beltaro.Operacional.PedidoLoja.BV.Domains.LX_STATUS_PEDIDO.Separado.Value);
                byte LX_STATUS_PEDIDO2 = Convert.ToByte(Beltaro.Operacional.PedidoLoja.BV.Domains.LX_STATUS_PEDIDO.Pronto.Value);
                
                // Builds a readable trace such as "id_Loja: 10 - onDemand: True - id_Terminal: 5 -
                // ...". A value is left out, keeping only " - ", where IsNullOrEmpty reports it
                // empty.
                string Parameter = "id_Loja: ";
                Parameter += (!id_Loja.IsNullOrEmpty()) ? id_Loja.ToString() + " - " : " - ";
                Parameter += "onDemand: ";
                Parameter += (onDemand) ? "True - " : "False - ";
                Parameter += "id_Terminal: ";
                Parameter += (!id_Terminal.IsNullOrEmpty()) ? id_Terminal.ToString() + " - " : " - ";
                Parameter += "numeropedido: ";
                Parameter += (!numeropedido.IsNullOrEmpty()) ? numeropedido.ToString() + " - " : " - ";
                Parameter += "cpf: ";
                Parameter += (!cpf.IsNullOrEmpty()) ? cpf.ToString() + " - " : " - ";
                Parameter += "LX_PEDIDO_ORIGEM: ";
                Parameter += (!LX_PEDIDO_ORIGEM.IsNullOrEmpty()) ? LX_PEDIDO_ORIGEM.ToString() + " - " : " - ";
                Parameter += "LX_STATUS_PEDIDO: ";
                Parameter += (!LX_STATUS_PEDIDO.IsNullOrEmpty()) ? LX_STATUS_PEDIDO.ToString() + " - " : " - ";
                Parameter += "IdBeltaro: ";
                Parameter += (!bm.IdBeltaro.IsNullOrEmpty()) ? bm.IdBeltaro.ToString() + " - " : " - ";
                Parameter += "IdGpecon: ";
                Parameter += (!bm.IdGpecon.IsNullOrEmpty()) ? bm.IdGpecon.ToString() + " - " : " - ";

                // TrimEnd only removes the trailing space of the last " - " separator before the
                // trace starts.
                Erros = "Parâmetros capturados: " + Parameter.TrimEnd() + " ";

                if (onDemand)
                {
                    // An on-demand call with neither key throws before any SQL runs. The catch
                    // turns this into Resultado false carrying this message, and writes the error
                    // log.
                    if ((numeropedido.IsNullOrEmpty()) && (cpf.IsNullOrEmpty()))
                    {
                        throw new ApplicationException("O número do Pedido ou o Cpf deverá ser informado.");
                    }
                }

                List<PedidoPdvDomain.LjvPedido> retornoPedido = new List<PedidoPdvDomain.LjvPedido>();

                var fromDateTime = DateTime.Now.Date;

                // Atualiza o terminal
                StringBuilder strSql = new StringBuilder();
                SqlParameter[] parSql = new SqlParameter[] { };

                // The on-demand UPDATE joins the delivery table so it can match the external order
                // code. It has no ID_TERMINAL IS NULL or ATUALIZADO_PDV filter, so it re-stamps
                // matching orders whatever terminal they had. When both keys are given, the order
                // number wins and cpf is ignored.
                if (onDemand)
                {
                    strSql.AppendLine("UPDATE A SET ID_TERMINAL = @ID_TERMINAL, DATA_REQUISICAO_PDV = GETDATE()");
                    strSql.AppendLine(" FROM    LX_LJV.LJV_PEDIDO A ");
                    strSql.AppendLine("         INNER JOIN LX_LJV.LJV_PEDIDO_ENTREGA B ON B.ID_PEDIDO = A.ID_PEDIDO");
                    strSql.AppendLine(" WHERE   A.ID_LOJA = @ID_LOJA");
                    strSql.AppendLine(" AND   (A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM OR A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM2)");
                    strSql.AppendLine(" AND   A.LX_STATUS_PEDIDO = @LX_STATUS_PEDIDO");
                    strSql.AppendLine(" AND   A.ID_BELTARO = @ID_BELTARO");
                    strSql.AppendLine(" AND   A.ID_GPECON = @ID_GPECON");
                    if (!numeropedido.IsNullOrEmpty())
                        strSql.AppendLine(" AND   B.COD_PEDIDO_EXTERNO = @COD_PEDIDO_EXTERNO ");
                    else
                        strSql.AppendLine(" AND   A.CPF_CNPJ = @CPF_CNPJ");
                    
                    // The name and value of the last parameter are picked by the same test as the
                    // WHERE line above, so they always match. Example: numeropedido "ABC" and cpf
                    // "111" give @COD_PEDIDO_EXTERNO = "ABC".
                    parSql = new SqlParameter[] { new SqlParameter("@ID_TERMINAL", id_Terminal),
                                              new SqlParameter("@ID_LOJA", id_Loja),
                                              new SqlParameter("@LX_PEDIDO_ORIGEM", LX_PEDIDO_ORIGEM),
                                              new SqlParameter("@LX_PEDIDO_ORIGEM2", LX_PEDIDO_ORIGEM2),
                                              new SqlParameter("@LX_STATUS_PEDIDO", LX_STATUS_PEDIDO),
                                              new SqlParameter("@ID_BELTARO", bm.IdBeltaro),
                                              new SqlParameter("@ID_GPECON", bm.IdGpecon),
                                              new SqlParameter((!numeropedido.IsNullOrEmpty()) ? "@COD_PEDIDO_EXTERNO" : "@CPF_CNPJ",((!numeropedido.IsNullOrEmpty()) ? numeropedido : cpf)) };
                }
                else
                {
                    // The batch UPDATE only claims orders with no terminal yet and ATUALIZADO_PDV
                    // = 0. Once a terminal has taken an order, a later call from another terminal
                    // does not take it over.
                    strSql.AppendLine("UPDATE A SET ID_TERMINAL = @ID_TERMINAL, DATA_REQUISICAO_PDV = GETDATE()");
                    strSql.AppendLine(" FROM    LX_LJV.LJV_PEDIDO A ");
                    strSql.AppendLine(" WHERE   A.ID_LOJA = @ID_LOJA");
                    strSql.AppendLine(" AND   A.ID_TERMINAL IS NULL");
                    strSql.AppendLine(" AND   (A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM OR A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM2)");
                    strSql.AppendLine(" AND   A.LX_STATUS_PEDIDO = @LX_STATUS_PEDIDO");
                    strSql.AppendLine(" AND   A.ATUALIZADO_PDV = 0");
                    strSql.AppendLine(" AND   A.ID_BELTARO = @ID_BELTARO");
                    strSql.AppendLine(" AND   A.ID_GPECON = @ID_GPECON");
                
                    parSql = new SqlParameter[] { new SqlParameter("@ID_TERMINAL", id_Terminal),
                                              new SqlParameter("@ID_LOJA", id_Loja),
                                              new SqlParameter("@LX_PEDIDO_ORIGEM", LX_PEDIDO_ORIGEM),
                                              new SqlParameter("@LX_PEDIDO_ORIGEM2", LX_PEDIDO_ORIGEM2),
                                              new SqlParameter("@LX_STATUS_PEDIDO", LX_STATUS_PEDIDO),
                                              new SqlParameter("@ID_BELTARO", bm.IdBeltaro),
                                              new SqlParameter("@ID_GPECON", bm.IdGpecon) };
                }

                // ExecuteSqlCommand returns the number of affected rows, and that count is added
                // to the trace.
                var command = bm.Database.ExecuteSqlCommand(strSql.ToString(), parSql);
                Erros = Erros + command.ToString() + " pedido(s) atualizaram o terminal. ";

                // The builder is reused for the SELECT. Its column aliases must match the
                // LjvPedido property names, because SqlQuery maps result columns to properties by
                // name.
                strSql.Clear();
                strSql.AppendLine("SELECT	DISTINCT A.ID_GPECON AS IdGpecon");
                // IdPedido comes from VALOR_ANTIGO of the GUID table, joined where VALOR_NOVO
                // equals the order's ID_PEDIDO. IdPedido and IdPedidoUx are therefore two
                // different identifiers of the same order.
                strSql.AppendLine("			,C.VALOR_ANTIGO AS IdPedido");
                strSql.AppendLine("			,A.ID_PEDIDO AS IdPedidoUx");
                strSql.AppendLine("			,A.ID_LOJA AS IdLoja");
                strSql.AppendLine("			,A.ID_FILIAL_PFJ AS IdFilialPfj");
                strSql.AppendLine("			,A.COD_LOJA AS CodLoja");
                strSql.AppendLine("			,A.ID_CRM_PFJ AS IdCrmPfj");
                strSql.AppendLine("			,A.NOME_CLIENTE_VAREJO AS NomeClienteVarejo");
                strSql.AppendLine("			,A.NUMERO_PEDIDO AS NumeroPedido");
                strSql.AppendLine("			,A.CPF_CNPJ AS CpfCnpj");
                strSql.AppendLine("			,A.DATA_PEDIDO AS DataPedido");
                strSql.AppendLine("			,A.QTDE_LIQUIDA_TOTAL AS QtdeLiquidaTotal");
                strSql.AppendLine("			,A.QTDE_ENTREGAR_TOTAL AS QtdeEntregaTotal");
                strSql.AppendLine("			,A.VALOR_TOTAL_BRUTO AS ValorTotalBruto");
                strSql.AppendLine("			,A.VALOR_DESCONTO AS ValorDesconto");
                strSql.AppendLine("			,A.VALOR_TOTAL_LIQUIDO AS ValorTotalLiquido");
                strSql.AppendLine("			,A.DOC_CLIENTE AS DocCliente");
                strSql.AppendLine("			,A.ID_MOTIVO_CANCELAMENTO AS IdMotivoCancelamento");
                strSql.AppendLine("			,A.ID_MOTIVO_DESCONTO AS IdMotivoDesconto");
                strSql.AppendLine("			,A.CHANNEL_ID AS ChannelId");
                strSql.AppendLine("			,ISNULL(A.LX_TIPO_PEDIDO, 0) AS LxTipoPedido");
                strSql.AppendLine("			,ISNULL(A.LX_STATUS_PEDIDO, 0) AS LxStatusPedido");
                // Every returned row reports origin 4, whatever origin is stored in the table.
                strSql.AppendLine("			,CAST(4 AS TINYINT) AS LxPedidoOrigem");
                strSql.AppendLine("			,ISNULL(A.LX_TIPO_ENTREGA, 0) AS LxTipoEntrega");
                strSql.AppendLine("			,A.ID_TERMINAL AS IdTerminal");
                strSql.AppendLine("			,B.COD_PEDIDO_EXTERNO AS IdentificacaoPedido");
                strSql.AppendLine("			,B.ID_ENDERECO_ENTREGA AS IdEnderecoEntrega");
                strSql.AppendLine("			,A.CNPJ_INTERMEDIADOR AS CnpjIntermediador");
                strSql.AppendLine("			,A.ID_INTERMEDIADOR AS IdIntermediador");
                strSql.AppendLine("	FROM	LX_LJV.LJV_PEDIDO A");
                strSql.AppendLine("			INNER JOIN LX_LJV.LJV_PEDIDO_ENTREGA B ON B.ID_PEDIDO = A.ID_PEDIDO");
                // Both joins are inner, so orders lacking a delivery row or a GUID row are never
                // returned. DISTINCT collapses identical rows that the joins produce.
                strSql.AppendLine("			INNER JOIN LX_LJV.LJV_PEDIDO_GUID C ON C.VALOR_NOVO = A.ID_PEDIDO");
                strSql.AppendLine("	WHERE	A.ID_BELTARO = @ID_BELTARO");
                strSql.AppendLine("			AND A.ID_GPECON = @ID_GPECON");
                strSql.AppendLine("			AND A.ID_LOJA = @ID_LOJA");
                strSql.AppendLine("			AND (A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM OR A.LX_PEDIDO_ORIGEM = @LX_PEDIDO_ORIGEM2)");

                // These base parameters cover the fixed WHERE lines. Each optional block below
                // appends its SQL line together with its parameter, and Concat builds a new array
                // each time.
                parSql = new SqlParameter[] { new SqlParameter("@ID_BELTARO", bm.IdBeltaro),
                                              new SqlParameter("@ID_GPECON", bm.IdGpecon),
                                              new SqlParameter("@ID_LOJA", id_Loja),
                                              new SqlParameter("@LX_PEDIDO_ORIGEM", LX_PEDIDO_ORIGEM), 
                                              new SqlParameter("@LX_PEDIDO_ORIGEM2", LX_PEDIDO_ORIGEM2)};
                // In batch mode the read is limited to this terminal and unsent orders. It
                // therefore returns what the UPDATE just claimed, plus any earlier claims by this
                // terminal that are still at ATUALIZADO_PDV = 0. This status test uses the literal
                // 7, not the LX_STATUS_PEDIDO parameter.
                if (!onDemand)
                {
                	strSql.AppendLine("			AND A.ID_TERMINAL = @ID_TERMINAL");
                	strSql.AppendLine("			AND A.LX_STATUS_PEDIDO = 7");
                	strSql.AppendLine("			AND A.ATUALIZADO_PDV = 0");
                    parSql = parSql.Concat(new[] { new SqlParameter("@ID_TERMINAL", id_Terminal) }).ToArray();
                }
                
                // This block and the next are mutually exclusive. As in the UPDATE, the order
                // number takes precedence and the CPF is used only when no number is given.
                if (onDemand && (numeropedido.IsNullOrEmpty()))
                {
                    strSql.AppendLine("			AND A.LX_STATUS_PEDIDO IN (2, 7)");
                    strSql.AppendLine("			AND A.CPF_CNPJ = @CPF_CNPJ");
                    parSql = parSql.Concat(new[] { new SqlParameter("@CPF_CNPJ", cpf) }).ToArray();
                }

                if (onDemand && (!numeropedido.IsNullOrEmpty()))
                {
                    strSql.AppendLine("			AND A.LX_STATUS_PEDIDO IN (2, 7)");
                    strSql.AppendLine("			AND B.COD_PEDIDO_EXTERNO = @COD_PEDIDO_EXTERNO");
                    parSql = parSql.Concat(new[] { new SqlParameter("@COD_PEDIDO_EXTERNO", numeropedido) }).ToArray();
                }

                bm.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED"); 
                // ToList runs the query and materializes every order before the enrichment loop
                // starts.
                retornoPedido = bm.Database.SqlQuery<PedidoPdvDomain.LjvPedido>(strSql.ToString(), parSql).ToList();

                // The count, or a note that nothing was found, is added to the trace. An empty
                // result is not an error, and the call still returns Resultado true.
                if (retornoPedido.Count() > 0)
                {
                    Erros = Erros + retornoPedido.Count().ToString() + " pedido(s) foram selecionado(s). ";
                }
                else
                {
                    Erros += "A consulta não retornou resultado. ";
                }

                CrmPfjResult ret;

                // One CRM controller instance serves the lookups of every order in the loop.
                var crmPfjController = new CrmPfjWebAPIController();

                foreach (var item in retornoPedido)
                {
                    // Customer enrichment runs only when the order has a CRM id. The empty catch
                    // below swallows any failure in this block, so the order is still returned,
                    // just without CrmPfjData.
                    if (!item.IdCrmPfj.IsNullOrEmpty())
                    {
                        try
                        {
                            ret = new CrmPfjResult();

                            // When a delivery row exists, the customer is fetched through the
                            // delivery address, using that address's own ID_CRM_PFJ. Otherwise the
                            // customer is fetched by the order's IdCrmPfj alone.
                            var pedidoEntrega = bm.LJV_PEDIDO_ENTREGA.Where(w => w.ID_PEDIDO == item.IdPedidoUx).FirstOrDefault();

                            var ret_crm_endereco = new CRM_PFJ_ENDERECO();
                            if (pedidoEntrega != null)
                            {
                                ret_crm_endereco = bm.CRM_PFJ_ENDERECO.Where(w => w.ID_ENDERECO == pedidoEntrega.ID_ENDERECO_ENTREGA).FirstOrDefault();
                                ret = crmPfjController.GetCrmPfjWithIDCRMAndIDEndereco(Convert.ToInt32(ret_crm_endereco.ID_CRM_PFJ), ret_crm_endereco.ID_ENDERECO);
                            }
                            else
                                ret = crmPfjController.GetCrmPfj(Convert.ToInt32(item.IdCrmPfj));
                            
                            // Only the first CRM record is used.
                            if (ret.CrmPfjList != null && ret.CrmPfjList.Any())
                            {
                                var ibge = ret.CrmPfjList.FirstOrDefault().CodMunicipioIbge;

                                // The IBGE check uses the CRM record's CEP when delivery and
                                // billing addresses are the same, and the delivery address's CEP
                                // otherwise.
                                List<Ibge_Codigo> codigo_ibge;
                                //Verifica se cep é diferente do endereco de cobrança.
                                if (pedidoEntrega.ID_ENDERECO_ENTREGA == pedidoEntrega.ID_ENDERECO_COBRANCA)
                                {
                                    codigo_ibge = ValidarCodigoIbge(ret.CrmPfjList.FirstOrDefault().Cep);
                                }
                                else
                                {
                                    codigo_ibge = ValidarCodigoIbge(ret_crm_endereco.CEP);
                                }
                                // When the CEP lookup gives a different municipality, both the
                                // municipality and the UF codes are replaced before serializing.
                                // Example: a stored 1234 against a looked-up 5678 becomes 5678,
                                // and the UF code comes from the same lookup row.
                                if (ibge != codigo_ibge.FirstOrDefault().Ibge_Codigo_Municipio)
                                {
                                    ret.CrmPfjList.FirstOrDefault().CodMunicipioIbge = codigo_ibge.FirstOrDefault().Ibge_Codigo_Municipio;
                                    ret.CrmPfjList.FirstOrDefault().CodUfIbge = codigo_ibge.FirstOrDefault().Ibge_Codigo_UF;
                                }
                                // The corrected record is serialized with Json.NET and attached to
                                // the order as a string.
                                var crmPfjData = JsonConvert.SerializeObject(ret.CrmPfjList.FirstOrDefault());
                                item.CrmPfjData = crmPfjData;
                            }
                        }
                        catch
                        { }
                    }
                    
                    // These three loads sit outside the inner try/catch. A failure here reaches
                    // the outer catch and fails the whole request, not just this order.
                    item.LjvPedidoItemList = this.getLjvPedidoItemList(item.IdPedidoUx, item.IdPedido);
                    item.LjvPedidoPgtoList = this.getLjvPedidoPgtoList(item.IdPedidoUx, item.IdPedido);
                    item.LjvPedidoEntregaList = this.getLjvPedidoEntregaList(item.IdPedidoUx, item.IdPedido);
                    
                    // Records the external code, IdPedido and IdPedidoUx of each order handled,
                    // for the summary after the catch.
                    lstidcodigoext.Add(item.IdentificacaoPedido.ToString());
                    lstUxPedido.Add(item.IdPedido.ToString());
                    lstUxGuid.Add(item.IdPedidoUx.ToString());
                }
                // On success a fresh result carries the whole trace as its single message.
                result = new PedidoOmsResult();
                result.Resultado = true;
                result.MensagemErro = new List<string>();
                result.Mensagem = new List<string>();
                result.Mensagem.Add(Erros);
                result.LjvPedidoList = retornoPedido;

            }
            catch (Exception ex)
            {

                // On failure no orders are returned, even ones already loaded. MensagemErro always
                // holds two entries: the exception message and either the inner exception's
                // message or an empty string.
                result = new PedidoOmsResult();
                result.Resultado = false;
                result.MensagemErro = new List<string>();
                result.MensagemErro.Add(ex.Message);
                result.MensagemErro.Add((ex.InnerException == null) ? "" : ex.InnerException.Message);
                result.Mensagem = new List<string>();
                result.LjvPedidoList = new List<PedidoPdvDomain.LjvPedido>();

                // The error log is written with the last argument true and includes the trace
                // gathered up to the failure.
                PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", RetryRandom, Erros + "Erro: " + ex.Message, "GetOrderToPdv", "", true);
            }

            // The summary is added only when at least one order was handled. The text after
            // "Pedido Guid:" lists IdPedido values, and the text after "Pedido UX:" lists
            // IdPedidoUx values.
            if (lstUxPedido.Count() > 0)
            {
                string _strlstidcodigoext = String.Join(", ", lstidcodigoext.Select(sl => string.Format("{0}", sl)));
                string _strlstUxPedido = String.Join(", ", lstUxPedido.Select(sl => string.Format("{0}", sl)));
                string _strlstUxGuid = String.Join(", ", lstUxGuid.Select(sl => string.Format("{0}", sl)));
                Erros = Erros + "Enviados " + lstUxPedido.Count().ToString() + " pedido(s) para o PDV com as referência... Código Externo: " + _strlstidcodigoext + " Pedido Guid: " + _strlstUxPedido + " Pedido UX: " + _strlstUxGuid;
            }

            // This runs on both paths, so a failed call is logged twice: once from the catch, and
            // once here with false.
            PedidoOmsInsert.GravaLogApiPedido(bm, 0, "LX_LJV.LJV_PEDIDO", RetryRandom, Erros, "GetOrderToPdv", "", false);

            return result;
        }
        #endregion
        #region ExpurgoLogGetOrderToPdv - 
        /// <summary>
        /// Returns a status string instead of throwing. On failure the string is the full exception
        /// text, and no rows are deleted.
        /// </summary>
        [Route("ExpurgoLogGetOrderToPdv"), HttpGet]
        public string ExpurgoLogGetOrderToPdv()
        {
            string _retorno = string.Empty;
            try
            {
                bm = new BeltaroOperacional();
                // The cutoff keeps today plus the previous days-1 days. Example: with 3 days,
                // running on the 10th gives a cutoff of the 8th, so rows from the 7th and earlier
                // are removed. With 0 days the cutoff becomes tomorrow and every row up to today
                // is deleted.
                var fromDateTime = DateTime.Now.AddDays(-(BuscaDataExpurgo() - 1));

                StringBuilder strSql = new StringBuilder();
                SqlParameter[] parSql = new SqlParameter[] { };

                strSql.AppendLine("DELETE FROM LX_LJV.LJV_API_PEDIDO_LOG");
                strSql.AppendLine(" WHERE DATA < @DATA");

                // Formatting as "yyyyMMdd" drops the time part, so the comparison is against the
                // start of the cutoff date.
                parSql = new SqlParameter[] { new SqlParameter("@DATA", Convert.ToDateTime(fromDateTime).ToString("yyyyMMdd")) };

                var command = bm.Database.ExecuteSqlCommand(strSql.ToString(), parSql);
                // The message reports how many log rows were deleted.
                _retorno = "Precesso de expurgo executado com sucesso, " + command.ToString() + " registros foram excluídos.";
            }
            catch(Exception ex)
            {
                _retorno = ex.ToString();
            }
            return _retorno;
        }
        #endregion
        #region BuscaDataExpurgo
        /// <summary>
        /// Reads the number of log days to keep, which feeds the cutoff above.
        /// </summary>
        private int BuscaDataExpurgo()
        {
            #region Buscar parâmetro da data de expurgo de log
            
            return BeltaroParameters.GetParameter<int>("EXPURGO_LOG_GETORDERTOPDV", null, 3);

            #endregion
        }
        #endregion
    }
}
