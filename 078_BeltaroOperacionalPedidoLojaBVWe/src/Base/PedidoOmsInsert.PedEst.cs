/*
 * Collects the items of OMS return atendimentos, fetches the return invoice of one of them, and
 * resolves a customer's delivery address from an OMS order. BuscaAtendimentos opens its own
 * BeltaroOperacional context and flattens each qualifying atendimento into one ItemDevolucao per
 * item. GetNotasDevolucao takes one of those rows and combines PedidoOMSRepository.GetNotaOMS with
 * the fiscal document model. getShippingAdress instead works on a context and customer its caller
 * owns: it may add a new address entity to both, leaving the insert to the caller's save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.Repository;
using Beltaro.Tools;
using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    /// <summary>The payment types (LJV_PEDIDO_PGTO / LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO) the OMS return payload is shaped by.</summary>
    public enum TipoPgto
    {
        TEF = 1,
        Coupon = 8,
        Promocional = 9,
        CreditoDebito = 20,
        CreditoDebitoGiftCardLoja = 78
    }

    // Members of the OMS order import that its callers use and the first commit lacks: the returned items waiting for the
    // OMS, the return invoice of an atendimento and the delivery address of a shipment.
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// The items of the OMS return atendimentos (INDICA_DEVOLUCAO_OMS, LX_TIPO_ATENDIMENTO tipoAtendimento, not cancelled)
        /// whose fiscal document is in status lxStatusNf (0 when it has none yet): one row per returned item, with the order,
        /// delivery, store, SKU and payment data the refund payload needs.
        /// </summary>
        public static List<ItemDevolucao> BuscaAtendimentos(int lxStatusNf, int tipoAtendimento = 2)
        {
            var result = new List<ItemDevolucao>();
            // Read once per call and copied into every returned row.
            var clientId = BeltaroParameters.GetParameter<string>("OMS_CLIENT_ID");
            using (var bm = new BeltaroOperacional())
            {
                // Converted once outside the query so the filter compares byte with byte.
                var tipo = (byte)tipoAtendimento;
                // Materialized first so the queries inside the loop do not run while this result
                // is still being read from the same context.
                var atendimentos = bm.LJV_ATENDIMENTO.Where(a => a.INDICA_DEVOLUCAO_OMS && a.LX_TIPO_ATENDIMENTO == tipo && !a.ATENDIMENTO_CANCELADO).ToList();
                foreach (var a in atendimentos)
                {
                    // Only the newest fiscal document counts. An atendimento without one is
                    // treated as status 0, so lxStatusNf 0 returns both those and atendimentos
                    // whose newest document has status 0; with lxStatusNf 5, one whose document is
                    // in status 3 is skipped.
                    var doc = bm.LJV_ATENDIMENTO_DOC_FISCAL.Where(d => d.ID_ATENDIMENTO == a.ID_ATENDIMENTO).OrderByDescending(d => d.ID_ATENDIMENTO_DOC_FISCAL).FirstOrDefault();
                    if ((doc == null ? 0 : doc.LX_STATUS_NF) != lxStatusNf) continue;
                    // Only the first payment by ID is used; the data of any other payment of the
                    // atendimento is not in the rows.
                    var pgto = bm.LJV_ATENDIMENTO_PGTO.Where(p => p.ID_ATENDIMENTO == a.ID_ATENDIMENTO).OrderBy(p => p.ID_ATENDIMENTO_PGTO).FirstOrDefault();
                    var descPgto = pgto == null ? null : bm.LJV_TIPO_PGTO.Where(t => t.LX_ID_TIPO_PGTO == pgto.LX_ID_TIPO_PGTO).Select(t => t.DESC_TIPO_PGTO).FirstOrDefault();
                    var codLoja = bm.LJV_LOJA.Where(l => l.ID_LOJA == a.ID_LOJA).Select(l => l.COD_LOJA).FirstOrDefault();
                    // Materialized for the same reason as the atendimento list, because each item
                    // triggers further queries.
                    foreach (var i in bm.LJV_ATENDIMENTO_ITEM.Where(i => i.ID_ATENDIMENTO == a.ID_ATENDIMENTO).ToList())
                    {
                        // Order and delivery are looked up only for items tied to an order;
                        // otherwise their fields below are null.
                        var pedido = i.ID_PEDIDO == null ? null : bm.LJV_PEDIDO.FirstOrDefault(p => p.ID_PEDIDO == i.ID_PEDIDO);
                        var entrega = i.ID_PEDIDO == null ? null : bm.LJV_PEDIDO_ENTREGA.FirstOrDefault(e => e.ID_PEDIDO == i.ID_PEDIDO);
                        // One row per item, with the atendimento, store and payment data repeated
                        // on each. With no payment, LX_ID_TIPO_PGTO is 0 and VENCIMENTO falls back
                        // to DATA_ATENDIMENTO.
                        result.Add(new ItemDevolucao
                        {
                            ID_ATENDIMENTO = a.ID_ATENDIMENTO,
                            ID_CRM_PFJ = a.ID_CRM_PFJ,
                            ID_PEDIDO = i.ID_PEDIDO,
                            VALOR_FRETE = entrega?.VALOR_FRETE,
                            DATA_ATENDIMENTO = a.DATA_ATENDIMENTO,
                            ID_ATENDIMENTO_PGTO_DESTINO = pgto?.ID_ATENDIMENTO_PGTO_DESTINO,
                            VENCIMENTO = pgto?.VENCIMENTO ?? a.DATA_ATENDIMENTO,
                            ID_ATENDIMENTO_ITEM = i.ID_ATENDIMENTO_ITEM,
                            ClientID = clientId,
                            CHANNEL_ID = pedido?.CHANNEL_ID,
                            ECOMMERCE_ORDER_ID = entrega?.COD_PEDIDO_EXTERNO,
                            ECOMMERCE_ORDER_GROUP = entrega?.ID_FULFILLMENT,
                            LX_ID_TIPO_PGTO = pgto?.LX_ID_TIPO_PGTO ?? 0,
                            DESC_TIPO_PGTO = descPgto,
                            COD_LOJA = codLoja,
                            HORA_INICIO = a.HORA_INICIO,
                            COD_SKU = i.ID_SKU == null ? null : bm.PRD_SKU_PRODUTO.Where(s => s.ID_SKU == i.ID_SKU).Select(s => s.COD_SKU).FirstOrDefault(),
                            QTDE_ITEM = i.QTDE_ITEM,
                            VALOR_ITEM = i.VALOR_ITEM,
                            ID_SKU_OMS = i.ID_SKU_OMS,
                            VALOR_ACRESCIMO_SUBTOTAL_RATEIO = i.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                            VALOR_DESCONTO_SUBTOTAL_RATEIO = i.VALOR_DESCONTO_SUBTOTAL_RATEIO
                        });
                    }
                }
            }
            // Empty when no atendimento matches.
            return result;
        }

        /// <summary>The return invoice (NF-e) issued for the atendimento, or null when there is none.</summary>
        public static NotaDevolucaoOMS GetNotasDevolucao(ItemDevolucao atendimento)
        {
            var repository = new PedidoOMSRepository();
            // Null when the atendimento has no fiscal document pointing at an invoice, when that
            // invoice is neither an outgoing nor an incoming one, or when it has no XML row.
            var nota = repository.GetNotaOMS(atendimento.ID_ATENDIMENTO);
            if (nota == null) return null;
            string modelo;
            // A short-lived context just for the model. It takes the newest document of the
            // atendimento whatever its EX_ID_NOTA_FISCAL, while GetNotaOMS uses the newest one
            // that has it.
            using (var bm = new BeltaroOperacional())
                modelo = bm.LJV_ATENDIMENTO_DOC_FISCAL.Where(d => d.ID_ATENDIMENTO == atendimento.ID_ATENDIMENTO).OrderByDescending(d => d.ID_ATENDIMENTO_DOC_FISCAL).Select(d => d.MODELO_DOCUMENTO).FirstOrDefault();
            return new NotaDevolucaoOMS
            {
                NF_NUMERO = nota.NfNumero,
                XML_GERADO = nota.XmlGerado,
                NF_DANFE_CHAVE = nota.NfeDanfeChave,
                NF_SERIE = nota.Serie,
                PROTOCOLO_AUTORIZACAO = nota.ProtocoloAutorizacao,
                DATA_EMISSAO = nota.DataEmissao,
                DESC_OPERACAO_FINALIDADE = nota.OperacaoFinalidade,
                MODELO_DOCUMENTO = modelo
            };
        }

        /// <summary>
        /// The customer's address of the order's shipment (the first fulfilment with a shipment address): the one with the same
        /// CEP and number, else a new delivery address added to the customer.
        /// </summary>
        private CRM_PFJ_ENDERECO getShippingAdress(RootOmsMultiplosFulfillments pedido, CRM_PFJ customer, BeltaroOperacional context)
        {
            var f = pedido?.fulfillments;
            // The ten fixed fulfilment slots are checked in order, with null slots skipped, and
            // the first one with a shipment address wins.
            var address = new[] { f?.f1, f?.f2, f?.f3, f?.f4, f?.f5, f?.f6, f?.f7, f?.f8, f?.f9, f?.f10 }
                .Where(x => x?.shipment?.address != null).Select(x => x.shipment.address).FirstOrDefault();
            // The customer is left unchanged when no fulfilment has an address.
            if (address == null) return null;
            // Matched by exact string equality of CEP and number against the raw payload values.
            var existing = customer.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault(e => e.CEP == address.zip && e.NUMERO == address.number);
            if (existing != null) return existing;
            // Text is cut to column widths: city 100, street 60, number 10, district 40,
            // complement 20, so a 45-character district keeps its first 40. Zip, state and country
            // are copied uncut. Both keys are the negated list size plus one: with 2 addresses
            // listed, both become -3.
            var novo = new CRM_PFJ_ENDERECO
            {
                ID_BELTARO = customer.ID_BELTARO,
                CIDADE = address.city?.Length > 100 ? address.city.Substring(0, 100) : address.city,
                CEP = address.zip,
                LOGRADOURO = address.address1?.Length > 60 ? address.address1.Substring(0, 60) : address.address1,
                NUMERO = address.number?.Length > 10 ? address.number.Substring(0, 10) : address.number,
                DESC_UF = address.state,
                DESC_PAIS = address.country,
                BAIRRO = address.neighbourhood?.Length > 40 ? address.neighbourhood.Substring(0, 40) : address.neighbourhood,
                COMPLEMENTO = address.address2?.Length > 20 ? address.address2.Substring(0, 20) : address.address2,
                LX_TIPO_ENDERECO = Convert.ToByte(LX_TIPO_ENDERECO.Entrega.Value),
                ID_CRM_PFJ = (customer.CRM_PFJ_ENDERECO_LISTA.Count + 1) * -1,
                ID_ENDERECO = (customer.CRM_PFJ_ENDERECO_LISTA.Count + 1) * -1
            };
            // Marked Added on the caller's context so its next save inserts the row.
            context.Entry(novo).State = System.Data.Entity.EntityState.Added;
            // Adding to the list lets later calls find this address by CEP and number, and gives
            // the next new address a different negative key.
            customer.CRM_PFJ_ENDERECO_LISTA.Add(novo);
            return novo;
        }
    }
}
