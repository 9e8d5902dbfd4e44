/*
 * Gathers an order's type 21 payments for one delivery, turns short payment codes into named
 * payment kinds, appends rows to three log tables and truncates decimals to a fixed number of
 * places. The lookup and the log writers all work through the BeltaroOperacional context the
 * caller passes in. Each log writer calls SaveChanges right after adding its row, so any other
 * changes pending on that same context are written then too.
 */
using Beltaro.Operacional.BM;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;


namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Returns one Pagamento for each type 21 payment that has an allocation row for this
        /// delivery. If there is none, it falls back to every type 21 payment of the whole order.
        /// </summary>
        public List<Pagamento> GetLoyaltyPoints(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrada, BeltaroOperacional bm)
        {
            var list = (from pPgto in bm.LJV_PEDIDO_PGTO
                        join pPgtoRateio in bm.LJV_PEDIDO_PGTO_RATEIO on pPgto.ID_PEDIDO_PGTO equals pPgtoRateio.ID_PEDIDO_PGTO
                        where pPgtoRateio.ID_PEDIDO_ENTREGA == entrada.ID_PEDIDO_ENTREGA
                        && pPgto.LX_ID_TIPO_PGTO == 21
                        select new Pagamento
                        {
                            pPgto = pPgto,
                            pPgtoRateio = pPgtoRateio
                        }).ToList();

            if (!list.Any())
            {
                // The payments are loaded with ToList before the projection, so each
                // LJV_PEDIDO_PGTO_RATEIO built here is only an in-memory object that the context
                // does not track. Its VALOR_RATEIO carries the full payment value, with a null
                // VALOR taken as 0.
                list = (from p in bm.LJV_PEDIDO_PGTO.Where(p => p.ID_PEDIDO == pedido.ID_PEDIDO && p.LX_ID_TIPO_PGTO == 21).ToList()
                        select new Pagamento { pPgto = p, pPgtoRateio = new LJV_PEDIDO_PGTO_RATEIO { VALOR_RATEIO = p.VALOR ?? 0 } }).ToList();
            }

            return list;
        }

        /// <summary>
        /// Unlisted codes give an empty string, and so do "R" and the codes grouped just before
        /// "VS". A null code matches no case and goes to the default branch.
        /// </summary>
        private string getTipoPgto(string tipoPgto)
        {
            switch (tipoPgto)
            {
                case "&":
                case "@":
                    tipoPgto = "CUSTOMER_CREDIT";
                    break;

                case "D":
                    tipoPgto = "CASH";
                    break;

                case "J":
                case "#":
                case "V":
                case "H":
                    tipoPgto = "BOLETO";
                    break;

                case "P":
                case "C":
                    tipoPgto = "CHECK";
                    break;

                case "K":
                case "E":
                    tipoPgto = "DEBIT_CARD";
                    break;

                case "I":
                case "A":
                    tipoPgto = "CREDIT_CARD";
                    break;

                case "R":
                    tipoPgto = "";
                    break;

                case "F":
                case "@@":
                case "&&":
                case "$":
                case "T":
                case "?":
                case "!":
                case "X":
                case "^":
                    tipoPgto = string.Empty;
                    break;

                case "VS":
                    tipoPgto = "VALE_SHOWROOMING";
                    break;

                case "PX":
                    tipoPgto = "PIX";
                    break;
                // An empty code is treated the same as "PX".
                case "":
                    tipoPgto = "PIX";
                    break;

                default:
                    tipoPgto = string.Empty;
                    break;
            }

            return tipoPgto;
        }

        /// <summary>
        /// Writes one log row stamped with the local time and saves it at once.
        /// </summary>
        public static void GravaLogPedido(BeltaroOperacional context, long idPedido, string log)
        {
            context.LJV_PEDIDO_LOG.Add(new LJV_PEDIDO_LOG()
            {
                DATA_HORA = DateTime.Now,
                ID_PEDIDO = idPedido,
                DESCRICAO = log
            });

            context.SaveChanges();
        }

        public static void GravaLogPedidosOMS(BeltaroOperacional context, long idAtendimento, string orderId, DateTime data, string json, string api, string processo, string descricao)
        {
            context.LJV_LOG_OMS.Add(new LJV_LOG_OMS()
            {
                ID_ATENDIMENTO = idAtendimento,
                ORDER_ID = orderId,
                DATA_PEDIDO = data,
                JSON_PEDIDO = json,
                API = api,
                PROCESSO = processo,
                DESCRICAO = descricao
            });

            context.SaveChanges();
        }
        public static void GravaLogApiPedido(BeltaroOperacional context, long idTabelaCorrente, string tabela, string codigo, string descricao, string apiMetodo, string json, bool erro = false)
        {
            // Keeps at most 7999 characters: a 9000-character text is cut to 7999, while a
            // 300-character one stays whole. A null descricao throws here.
            int stop = descricao.Length >= 8000 ? 7999 : descricao.Length;
            descricao = descricao.Substring(0, stop);

            context.LJV_API_PEDIDO_LOG.Add(new LJV_API_PEDIDO_LOG()
            {
                ID_TABELA = idTabelaCorrente,
                TABELA = tabela,
                CODIGO = codigo,
                DATA = DateTime.Now,
                DESCRICAO = descricao,
                API_METODO = apiMetodo,
                JSON = json,
                ERRO = erro
            });

            context.SaveChanges();
        }

        /// <summary>
        /// Truncates toward zero instead of rounding. For 12.349 it adds 12 and (1234/100 − 12),
        /// giving 12.34; -1.239 gives -1.23.
        /// </summary>
        private static decimal ToFixed2(decimal? valorOriginal, int casasDecimais = 2)
        {
            // Null and zero both return 0 before any cast.
            if ((valorOriginal ?? 0) == 0) return 0;
            int parteInteira = (int)valorOriginal;

            decimal MULTIPLICADOR = (decimal)Math.Pow(10, casasDecimais);
            // The scaled value is cast to int, so an input whose scaled size is beyond the int
            // range throws OverflowException.
            decimal parteDecimal = (((int)(valorOriginal * MULTIPLICADOR)) / MULTIPLICADOR) - parteInteira;
            decimal valorConvertido = (decimal)parteInteira + parteDecimal;
            return valorConvertido;
        }

    }
}
