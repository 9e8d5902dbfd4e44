/*
 * Sends returned customer-service items (atendimentos) to the OMS as fulfillment returns. It loads
 * the return rows through PedidoOmsInsert.BuscaAtendimentos and groups them by ID_ATENDIMENTO, so
 * each atendimento is posted once. For each group it builds an items object and a refund object.
 * It wraps them, with the first row's header data and the seller from PreencheVendedor, into one
 * body and POSTs it with Basic authentication. After each POST the group's LJV_ATENDIMENTO_ITEM
 * rows are marked 1 on success or 2 on failure and saved before the next group starts. Each step
 * is logged through GravaLogPedidosOMS, and the outcomes are also gathered into the returned
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Net.Http;
using System.Net.Security;
using System.Net.Http.Headers;
using System.Text;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using System.Data.SqlClient;
using System.Net;
using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Pedidos
    /// </summary>
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Envio de Atendimento para o "OMS" Devolvido
        /// </summary>
        /// <returns>retorna as mensagens de processamento e de erro do envio ao "OMS"</returns>
        [Route("EnviaAtendimentosDevolvidosUXParaOMS")]
        [HttpGet]
        public string EnviaAtendimentosDevolvidosUXParaOMS()
        {
            CreateServicePointManager();
            BeltaroOperacional bm = new BeltaroOperacional();
            PedidoOmsInsert pedidoInsert = new PedidoOmsInsert();
            // erro is the text returned to the caller. It gathers a " Processado" note for each
            // group the OMS accepts, the OMS error details for each group it rejects, and the
            // message of any exception caught by the outer catch.
            string erro = string.Empty;
            string msgInfo = string.Empty;
            JObject items = null;
            JObject refundItemStatus = null;
            object atendimentoObjeto = null;
            object refund = null;
            // A second controller instance is created here just to read the OMS settings it holds:
            // user, password, base address and client id.
            var controller = new BeltaroOperacionalPedidoLojaPedidoController("");
            List<ItemDevolucao> list = PedidoOmsInsert.BuscaAtendimentos(0, 2);
            //Libera as conex�es e atribui erro em caso de estouro de tempo de resposta
            using (var linxposomsservice = new HttpClient())
            {
                try
                {
                    // Basic credentials are the ASCII bytes of user:password encoded in Base64.
                    // For example, user "u" and password "p" give "u:p", which encodes to "dTpw".
                    string plainTextBytes = (Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(controller._usuarioOms + ":" + controller._passwordOMS)));
                    linxposomsservice.DefaultRequestHeaders.Add("Authorization", string.Format("Basic {0}", plainTextBytes));
                    // The media type actually sent with the body comes from the StringContent
                    // built at the POST.
                    linxposomsservice.DefaultRequestHeaders.Add("ContentType", "application/json");
                    // The address is joined by plain string concatenation, so _enderecoEnvioPedido
                    // must end with a slash. The trailing slash after clients makes the relative
                    // path in urlData resolve beneath it rather than replace its last segment.
                    linxposomsservice.BaseAddress = new Uri(controller._enderecoEnvioPedido + "v1/clients/");
                    //Faz a itera��o para cada atendimento, agrupando por ID_ATENDIMENTO, permitindo assim que cada atendimento seja enviado somente 1 vez
                    list.GroupBy(d => d.ID_ATENDIMENTO).Foreach(item =>
                    {
                            //Inicialza as variaveis que ser�o usadas mais abaixo
                            string sku = "";
                        string skuTemp = "";
                        string id = "";

                        long? idPedidoAt = 0;
                        items = new JObject();
                        // The group totals start at 0 and are decimal?. If any row value added to
                        // them were null, the lifted + would leave that total null for the rest of
                        // the group.
                        decimal? frete = 0, valorItens = 0, valorItensAcre = 0, valorItensDesc = 0;

                        //Faz a itera��o para cada item do atendimento, para ter acesso ao valor do frete (soma dos valores de cada item), guardando
                        //os itens que ser�o enviados em "items" e o frete em "frete" 
                        foreach (var itemAtendimento in item)
                            {
                                // The context is recreated for every row here and again in the
                                // refund loop. The instance used later to query and save the
                                // group's items is the one made on the group's last refund-loop
                                // pass.
                                bm = new BeltaroOperacional();
                                idPedidoAt = itemAtendimento.ID_ATENDIMENTO;
                                //Soma os valores dos itens do atendimento
                                frete = frete + itemAtendimento.VALOR_FRETE;
                                // For example, two rows with VALOR_ITEM 30 and 20 and VALOR_FRETE
                                // 5 each leave valorItens at 50 and frete at 10. PreencheRefund
                                // later receives these totals.
                                valorItens = valorItens + itemAtendimento.VALOR_ITEM;
                                valorItensAcre = valorItensAcre + itemAtendimento.VALOR_ACRESCIMO_SUBTOTAL_RATEIO;
                                valorItensDesc = valorItensDesc + itemAtendimento.VALOR_DESCONTO_SUBTOTAL_RATEIO;

                                //Pega o parametro de qual sku mostrar (Igual ao pedido)
                                string composicaoSku = ValidaParametro(itemAtendimento.COD_LOJA.Trim().ToString());
                            //Monta o Rastreio e insere no log
                            try
                            {
                                // Step 001 logs the SKU composition parameter that ValidaParametro
                                // returns for the row's store. The header values always come from
                                // the group's first row.
                                GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, composicaoSku, "EnviaAtendimentosDevolvidosUXParaOMS", "001: De/Para", "Valor do Parametro");
                            }
                            catch (Exception ex)
                            {
                                // A failure while writing the log is caught and discarded, so
                                // logging never stops the send. The same pattern guards every log
                                // call below.
                                Exception e = ex;
                                string teste = e.ToString();
                            }

                            DevolucaoSKU skuDevolucao = new DevolucaoSKU();
                            //Cria a string sku
                            if (composicaoSku == "1")
                            {
                                //Fun��o que transforma o codigo do SKU de devolucoes, no mesmo formado do SKU de pedidos normais
                                skuDevolucao = AtendimentoDevolucao(itemAtendimento.COD_SKU.Trim().ToString());
                                // With parameter "1", the SKU is rebuilt from the parts
                                // AtendimentoDevolucao returns. The raw COD_SKU is kept if any
                                // part is null or empty. Otherwise artigo and atributo are trimmed
                                // and concatenated with posicao as it is, e.g. "A1 ", "07" and "M"
                                // give "A107M".
                                if (skuDevolucao.cod_artigo.IsNullOrEmpty() || skuDevolucao.cod_atributo.IsNullOrEmpty() || skuDevolucao.posicao.IsNullOrEmpty())
                                    skuTemp = itemAtendimento.COD_SKU.ToString();
                                else
                            skuTemp = (skuDevolucao.cod_artigo.ToString().Trim() + skuDevolucao.cod_atributo.ToString().Trim() + skuDevolucao.posicao).ToString();
                            }
                            else
                        skuTemp = itemAtendimento.COD_SKU.ToString();

                        //Monta a string do SKU e insere no log
                        try
                        {
                            // Step 002 logs the SKU that came out of the rule above for this row.
                            GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, skuTemp, "EnviaAtendimentosDevolvidosUXParaOMS", "002: De/Para", ("Items após passar pelo depara"));
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex;
                            string teste = e.ToString();
                        }
                        //Monta o JSON de retorno "items"
                        JObject itens = new JObject();
                                // Both branches give the same value as skuTemp, because skuTemp
                                // already equals the raw COD_SKU whenever the parameter is not
                                // "1".
                                switch (composicaoSku)
                                {
                                    case "1":
                                        sku = skuTemp;
                                        break;
                                    default:
                                        sku = itemAtendimento.COD_SKU.ToString();
                                        break;
                                }

                        id = itemAtendimento.ID_SKU_OMS;

                        // An item without an OMS SKU id is keyed and sent by its SKU. One with an
                        // id is keyed by the id and carries both. JObject.Add throws when the key
                        // already exists, so two rows in one atendimento with the same key raise
                        // an exception.
                        if (id.IsNullOrEmpty())
                                {
                                    itens = new JObject
                                    {
                                        { "sku", sku },
                                        { "quantity", Convert.ToInt32(itemAtendimento.QTDE_ITEM) }
                                    };
                                    items.Add(sku, itens);
                                }
                                else
                                {
                                    itens = new JObject
                                    {
                                        { "id", id },
                                        { "sku", sku },
                                        { "quantity", Convert.ToInt32(itemAtendimento.QTDE_ITEM) }
                                    };
                                    items.Add(id, itens);
                                }

                            }
                            //Monta o rastreio dos items e insere no log
                            try
                            {
                                // Step 003 logs the whole items object once every row of the group
                                // has been added.
                                GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, items.ToString(), "EnviaAtendimentosDevolvidosUXParaOMS", "003: Itens", ("Pegando os itens"));
                            }
                            catch (Exception ex)
                            {
                                Exception e = ex;
                                string teste = e.ToString();
                            }
                        //Realiza a montagem do JSON de refund
                        refundItemStatus = new JObject();
                        // The refund loop repeats the parameter lookup and the SKU rule for each
                        // row, so its keys match the keys used in items.
                        foreach (var itemAtendimentopPgto in item)
                            {
                                bm = new BeltaroOperacional();
                                JObject itens = new JObject();
                                // The same ValidaParametro and AtendimentoDevolucao calls run
                                // again here, once per row. Their results are not reused from the
                                // first loop.
                                string composicaoSku = ValidaParametro(itemAtendimentopPgto.COD_LOJA.Trim().ToString());

                                DevolucaoSKU skuDevolucao = new DevolucaoSKU();
                                if (composicaoSku == "1")
                                {
                                    skuDevolucao = AtendimentoDevolucao(itemAtendimentopPgto.COD_SKU.Trim().ToString());
                                    if (skuDevolucao.cod_artigo.IsNullOrEmpty() || skuDevolucao.cod_atributo.IsNullOrEmpty() || skuDevolucao.posicao.IsNullOrEmpty())
                                        skuTemp = itemAtendimentopPgto.COD_SKU.ToString();
                                    else
                                skuTemp = (skuDevolucao.cod_artigo.ToString().Trim() + skuDevolucao.cod_atributo.ToString().Trim() + skuDevolucao.posicao).ToString();
                                }
                                else
                            skuTemp = itemAtendimentopPgto.COD_SKU.ToString();

                            switch (composicaoSku)
                                {
                                    case "1":
                                        sku = skuTemp;
                                        break;
                                    default:
                                        sku = itemAtendimentopPgto.COD_SKU.ToString();
                                        break;
                                }

                        id = itemAtendimentopPgto.ID_SKU_OMS;
                        // The same keying rule as for items applies. Here the row quantity is sent
                        // as refundAccepted, so the whole returned quantity is reported as
                        // accepted for refund.
                        if (id.IsNullOrEmpty())
                                {
                                    itens = new JObject
                            {
                                { "sku", sku },
                                { "refundAccepted", Convert.ToInt32(itemAtendimentopPgto.QTDE_ITEM) }
                            };
                            refundItemStatus.Add(sku, itens);
                        }
                        else
                        {
                            itens = new JObject
                            {
                                { "id", id },
                                { "sku", sku },
                                { "refundAccepted", Convert.ToInt32(itemAtendimentopPgto.QTDE_ITEM) }
                            };
                            refundItemStatus.Add(id, itens);
                        }
                            }
                        //Realiza a montagem do JSON de refund 
                        refund = PedidoOmsInsert.PreencheRefund(item.First().LX_ID_TIPO_PGTO, valorItens, frete, refundItemStatus, valorItensAcre, valorItensDesc);
                        //Grava o rastreio do refund no log
                        try
                        {
                            // Step 004 logs the refund built by PreencheRefund from the first
                            // row's payment type, the item, freight, addition and discount totals,
                            // and refundItemStatus.
                            GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, refund.ToString(), "EnviaAtendimentosDevolvidosUXParaOMS", "004: Refund", ("Montando o refund"));
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex;
                            string teste = e.ToString();
                        }
                        //Realiza passa atendimento para dentro de um objeto simples para facilitar a mexida dentro dele
                        ItemDevolucao pai = item.First();
                        // The copy takes its header values from the group's first row. It also
                        // carries that row's own SKU, quantity and item value. The other rows
                        // reach the body only through items and refund.
                        ItemDevolucao atendimentoDevolucao = new ItemDevolucao
                        {
                            ID_ATENDIMENTO = pai.ID_ATENDIMENTO,
                            ID_CRM_PFJ = pai.ID_CRM_PFJ,
                            ID_PEDIDO = pai.ID_PEDIDO,
                            VALOR_FRETE = pai.VALOR_FRETE,
                            DATA_ATENDIMENTO = pai.DATA_ATENDIMENTO,
                            ID_ATENDIMENTO_PGTO_DESTINO = pai.ID_ATENDIMENTO_PGTO_DESTINO,
                            VENCIMENTO = pai.VENCIMENTO,
                            ID_ATENDIMENTO_ITEM = pai.ID_ATENDIMENTO_ITEM,
                            CHANNEL_ID = pai.CHANNEL_ID,
                            ClientID = pai.ClientID,
                            ECOMMERCE_ORDER_ID = pai.ECOMMERCE_ORDER_ID,
                            LX_ID_TIPO_PGTO = pai.LX_ID_TIPO_PGTO,
                            DESC_TIPO_PGTO = pai.DESC_TIPO_PGTO,
                            COD_LOJA = pai.COD_LOJA,
                            ECOMMERCE_ORDER_GROUP = pai.ECOMMERCE_ORDER_GROUP,
                            HORA_INICIO = pai.HORA_INICIO,
                            COD_SKU = pai.COD_SKU,
                            QTDE_ITEM = pai.QTDE_ITEM,
                            VALOR_ITEM = pai.VALOR_ITEM,
                            ID_SKU_OMS = pai.ID_SKU_OMS
                    };
                        //Busca os dados do vendedor do atendimento
                        var vend = PedidoOmsInsert.PreencheVendedor(pai.ID_ATENDIMENTO);
                        //Monta o corpo da ordem que ser� enviado ao OMS
                        atendimentoObjeto = PreencheJSONDeRetorno(item.First().LX_ID_TIPO_PGTO, refund, atendimentoDevolucao, vend, items);

                        //String que recebe o pedido ordenado no formato JSON
                        string data = JsonConvert.SerializeObject(atendimentoObjeto);

                        try
                        {
                            // The full serialized body is logged before sending. This step is also
                            // labelled 003, like the items log.
                            GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, data.ToString(), "EnviaAtendimentosDevolvidosUXParaOMS", "003: JSON", ("Montando o JSON que ser� enviado para o OMS"));
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex;
                            string teste = e.ToString();
                        }
                        string idPedido = pai.ECOMMERCE_ORDER_ID;
                        //Caminho onde o Pedido Ser� Enviado
                        string urlData = $"{controller._clienteID}/channels/{item.First().CHANNEL_ID}/orders/{item.First().ECOMMERCE_ORDER_ID}/fulfillments/{item.First().ECOMMERCE_ORDER_GROUP}/return";

                        // .Result blocks until the OMS answers. Joined to the base address, the
                        // path reads
                        // clients/{clienteID}/channels/{CHANNEL_ID}/orders/{ECOMMERCE_ORDER_ID}/fulfillments/{ECOMMERCE_ORDER_GROUP}/return,
                        // with every id taken from the first row.
                        var responseMessage = linxposomsservice.PostAsync(urlData, new StringContent(data, Encoding.UTF8, "application/json")).Result;

                        LJV_ATENDIMENTO_ITEM atendimentoItem = new LJV_ATENDIMENTO_ITEM();
                        List<Int64> lsIdItem = new List<Int64>();
                        //Monta uma lista apenas com os numeros dos itens do atendimento
                        foreach (var atItem in item)
                        {
                            // The item ids collected here restrict the update to the rows that
                            // were sent in this group.
                            lsIdItem.Add(atItem.ID_ATENDIMENTO_ITEM);
                        }
                        //Busca todos os itens que estou trabalhando ja com seus setts para ser editado quando seu devido momento
                        long idAtendimento = item.First().ID_ATENDIMENTO;
                        // The items are loaded through the current context so that the status
                        // changes below are tracked by the same instance that saves them. Contains
                        // on the id list filters the query to those ids.
                        var AtendimentoItemAtualizados = bm.LJV_ATENDIMENTO_ITEM.Where(x => x.ID_ATENDIMENTO == idAtendimento && lsIdItem.Contains(x.ID_ATENDIMENTO_ITEM)).ToList();

                        //Caso d� sucesso no envio ao OMS
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            foreach (var itemAtendimento in AtendimentoItemAtualizados)
                            {
                                // Status 1 marks each sent item as delivered to the OMS.
                                itemAtendimento.LX_SITUACAO_DEVOLUCAO_OMS = 1; //Atualiza o Atendimento como enviado para OMS
                                bm.Entry(itemAtendimento).State = System.Data.Entity.EntityState.Modified;
                            }
                            // The success note names the order and fulfillment that were posted.
                            // It is appended to erro, so the returned text lists every group that
                            // was processed.
                            msgInfo = $" OrderId: {item.First().ECOMMERCE_ORDER_ID}, FulfillmentId: {item.First().ECOMMERCE_ORDER_GROUP}";
                            erro += " Processado " + msgInfo;
                        }
                        else
                        {
                            msgInfo = $" OrderId: {item.First().ECOMMERCE_ORDER_ID}, FulfillmentId: {item.First().ECOMMERCE_ORDER_GROUP}";
                            // The error body is taken to be a JSON object; a body that is not JSON
                            // makes JObject.Parse throw, which goes to the outer catch, and the
                            // items are then not marked 2.
                            dynamic dataJson = JObject.Parse(responseMessage.Content.ReadAsStringAsync().Result);
                            // The reply's status, code, message and errors fields are read
                            // dynamically and appended to erro together with the order and
                            // fulfillment identification. No separator is put before the new text.
                            erro = erro + string.Format("status: {0} - code: {1} - message: {2} - error: {3} - Identificacao: {4}",
                                         dataJson.status,
                                         dataJson.code,
                                         dataJson.message,
                                         dataJson.errors,
                                         msgInfo);

                        //Passa o erro para o log de rastreio
                        string erroLog = erro;
                        try
                        {
                            // erroLog holds the whole accumulated erro. The log entry for this
                            // group therefore also repeats the notes of every group handled before
                            // it in this call.
                            GravaLogPedidosOMS(bm, item.First().ID_ATENDIMENTO, item.First().ECOMMERCE_ORDER_ID, item.First().DATA_ATENDIMENTO, erroLog, "EnviaAtendimentosDevolvidosUXParaOMS", "Erro", "Erro ao enviar pedido para o OMS");
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex;
                            string teste = e.ToString();
                        }

                        foreach (var itemAtendimento in AtendimentoItemAtualizados)
                            {
                                // Status 2 marks each item of a group the OMS rejected.
                                itemAtendimento.LX_SITUACAO_DEVOLUCAO_OMS = 2; //Atualiza o Atendimento como "Erro" mesmo
                                bm.Entry(itemAtendimento).State = System.Data.Entity.EntityState.Modified;
                            }
                        }
                        // Saving once per group commits that group's statuses before the next
                        // POST. Groups that are already saved stay saved if a later group throws.
                        bm.SaveChanges();
                    });

                }
                catch (Exception e)
                {
                    // Any exception that escapes a group ends up here. Its message is appended to
                    // erro, and no groups are processed after it.
                    erro = erro + " Erro: "+ e.Message.ToString(); 
                }
            }

            // The caller receives one string with all the success notes and error details in
            // processing order, or an empty string when there were no rows.
            return erro;
        }
    }
}
