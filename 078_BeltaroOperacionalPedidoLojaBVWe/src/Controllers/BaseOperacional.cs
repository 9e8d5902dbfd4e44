/*
 * Converts order entities and their line items into DTOs, and builds a JSON reply for a single
 * order update. ConvertToDto walks the orders, highest ID first, and calls ConvertItemToDto for
 * each line item. Both conversions swallow exceptions and give back null instead of throwing.
 * RetornaJson does not use the conversions and only wraps its three arguments.
 */
using Beltaro.Operacional.BM;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;


using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Dto;
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public class BaseOperacional
    {
        public ItemPedidoDto ConvertItemToDto(LJV_PEDIDO_ITEM item)
        {
            // This stays null if anything in the initializer throws, because the assignment
            // happens only after the whole object is built, so the caller gets null instead of an
            // exception.
            ItemPedidoDto result = null;
            try
            {
                // Nullable source fields that have a default here get "" for text or 0 for
                // numbers, so a missing COD_BARRA comes out as an empty string, not null.
                // LX_TIPO_ATENDIMENTO is cast to int instead of given a default.
                result = new ItemPedidoDto
                {
                    COD_BARRA = item.COD_BARRA ?? "",
                    DESCONTO_ITEM = item.DESCONTO_ITEM ?? 0,
                    DOCUMENTO_ORIGEM = item.DOCUMENTO_ORIGEM ?? "",
                    ID_BELTARO = item.ID_BELTARO,
                    ID_MOTIVO_CANCELAMENTO = item.ID_MOTIVO_CANCELAMENTO ?? 0,
                    ID_MOTIVO_DESCONTO = item.ID_MOTIVO_DESCONTO ?? 0,
                    ID_PEDIDO = item.ID_PEDIDO,
                    ID_PEDIDO_ITEM = item.ID_PEDIDO_ITEM,
                    ID_SEQ_ENTREGA = item.ID_SEQ_ENTREGA ?? 0,
                    ID_SKU = item.ID_SKU,
                    INDICA_EMBRULHA_PRESENTE = item.INDICA_EMBRULHA_PRESENTE,
                    ITEM_CANCELADO = item.ITEM_CANCELADO,
                    LX_TIPO_ATENDIMENTO = (int)item.LX_TIPO_ATENDIMENTO,
                    LX_TIPO_ITEM = item.LX_TIPO_ITEM ?? 0,
                    NUMERO_SERIE = item.NUMERO_SERIE ?? "",
                    PRECO_BRUTO_ITEM = item.PRECO_BRUTO_ITEM ?? 0,
                    QTDE_ENTREGAR_ITEM = item.QTDE_ENTREGAR_ITEM,
                    QTDE_LIQUIDA_ITEM = item.QTDE_LIQUIDA_ITEM,
                    SEQ_ITEM = item.SEQ_ITEM,
                    URL_IMAGEM = item.URL_IMAGEM ?? "",
                    URL_SITE = item.URL_SITE ?? "",
                    VALOR_ITEM = item.VALOR_ITEM,
                };
            }
            catch (Exception)
            {
                return result;
            }

            return result;
        }

        public List<PedidoDto> ConvertToDto(List<LJV_PEDIDO> pedidos)
        {
            List<PedidoDto> result = new List<PedidoDto>();
            try
            {
                // Descending ID_PEDIDO order puts the highest ID first: orders with IDs 5, 9, 7
                // come out as 9, 7, 5.
                foreach (var pedido in pedidos.OrderByDescending(z => z.ID_PEDIDO))
                {
                    // Unlike the item fields, the nullable motive and origin fields keep null here
                    // and are cast to int only when a value is present.
                    var c = new PedidoDto
                    {
                        ATUALIZADO_OMS = pedido.ATUALIZADO_OMS,
                        ATUALIZADO_PDV = pedido.ATUALIZADO_PDV,
                        CHANNEL_ID = pedido.CHANNEL_ID,
                        COD_LOJA = pedido.COD_LOJA,
                        CPF_CNPJ = pedido.CPF_CNPJ,
                        DATA_ATUALIZACAO_STATUS = pedido.DATA_ATUALIZACAO_STATUS,
                        DATA_PEDIDO = pedido.DATA_PEDIDO,
                        DATA_REQUISICAO_PDV = pedido.DATA_REQUISICAO_PDV,
                        DOC_CLIENTE = pedido.DOC_CLIENTE,
                        ID_CRM_PFJ = pedido.ID_CRM_PFJ,
                        ID_FILIAL_PFJ = pedido.ID_FILIAL_PFJ,
                        ID_GPECON = pedido.ID_GPECON,
                        ID_BELTARO = pedido.ID_BELTARO,
                        ID_LOJA = pedido.ID_LOJA,
                        ID_MOTIVO_CANCELAMENTO = pedido.ID_MOTIVO_CANCELAMENTO == null ? (int?)null : (int)pedido.ID_MOTIVO_CANCELAMENTO,
                        ID_MOTIVO_DESCONTO = pedido.ID_MOTIVO_DESCONTO == null ? (int?)null : (int)pedido.ID_MOTIVO_DESCONTO,
                        ID_PEDIDO = pedido.ID_PEDIDO,
                        ID_TERMINAL = pedido.ID_TERMINAL,
                        LX_PEDIDO_ORIGEM = pedido.LX_PEDIDO_ORIGEM == null ? (int?)null : (int)pedido.LX_PEDIDO_ORIGEM,
                        LX_STATUS_PEDIDO = pedido.LX_STATUS_PEDIDO,
                        LX_TIPO_ENTREGA = pedido.LX_TIPO_ENTREGA,
                        LX_TIPO_PEDIDO = pedido.LX_TIPO_PEDIDO,
                        NOME_CLIENTE_VAREJO = pedido.NOME_CLIENTE_VAREJO,
                        NUMERO_PEDIDO = pedido.NUMERO_PEDIDO,
                        QTDE_ENTREGAR_TOTAL = pedido.QTDE_ENTREGAR_TOTAL,
                        QTDE_LIQUIDA_TOTAL = pedido.QTDE_LIQUIDA_TOTAL,
                        VALOR_DESCONTO = pedido.VALOR_DESCONTO,
                        VALOR_TOTAL_BRUTO = pedido.VALOR_TOTAL_BRUTO,
                        VALOR_TOTAL_LIQUIDO = pedido.VALOR_TOTAL_LIQUIDO,
                        Items = null,
                    };

                    var items = pedido.LJV_PEDIDO_ITEM_LISTA;
                    foreach (var item in items)
                    {
                        var it = ConvertItemToDto(item);
                        // Items is created only on the first item, so an order whose item list is
                        // empty keeps Items as null, not an empty list. A null returned by
                        // ConvertItemToDto is still added as an entry.
                        if (c.Items == null)
                            c.Items = new List<ItemPedidoDto>();
                        c.Items.Add(it);
                    }
                    result.Add(c);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a null pedidos list or a null item list on one order, drops
                // the orders already converted and returns null for the whole call.
                return null;
            }
            return result;
        }


        /// <summary>
        /// Returns the serialized string typed as object, shaped
        /// {"Result":[{"id_pedido":...,"Alterado":...,"Mesangem":...}]} with exactly one element.
        /// The keys are the Result property names exactly as written.
        /// </summary>
        public object RetornaJson(long numeroPedido, bool alterado, string mensagem)
        {
            var retorno = JsonConvert.SerializeObject(new
            {
                Result = new List<Result>()
                {
                    new Result() {id_pedido = numeroPedido, Alterado = alterado, Mesangem = mensagem }
                }
            });
            return retorno;
        }

        public class Result
        {
            public long id_pedido { get; set; }
            public bool Alterado { get; set; }
            public string Mesangem { get; set; }
        }
    }
}
