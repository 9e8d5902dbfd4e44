/*
 * Adds an error entry to an order's log when the order has no log entries yet. The log list comes
 * from a parameter repository that is built on first use. The entry is written through
 * PedidoOmsInsert.GravaLogPedido, using DbContextOpl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data
{
    public class AtualizaUltimoStatusRepository : Repository, IAtualizaUltimoStatusRepository
    {

        IBuscaParametroRepository _buscaParametroRepository;
        public IBuscaParametroRepository buscaParametroRepository
        {
            get
            {
                // A repository assigned through the setter beforehand is kept; otherwise one is
                // created on the first read and reused after that.
                if (_buscaParametroRepository == null)
                    _buscaParametroRepository = new BuscaParametroRepository();
                return _buscaParametroRepository;
            }
            set { _buscaParametroRepository = value; }
        }

        public void AtualizaUltimoLog(long idPedido, string error, string orderId)
        {
            try
            {
                List<LJV_PEDIDO_LOG> lstLogPedidoOms = new List<LJV_PEDIDO_LOG>();
                lstLogPedidoOms = buscaParametroRepository.BuscaPedidoLog(idPedido);

                // Only an order without log entries gets a new line here, and that line holds the
                // error text appended to a fixed prefix.
                if (lstLogPedidoOms.Count() > 0)
                {
                    LJV_PEDIDO_LOG pedidoLog = lstLogPedidoOms.Last();
                }

                else
                    PedidoOmsInsert.GravaLogPedido(DbContextOpl, idPedido, "(EnviaStatusOMS) Problema no envio de status para OMS: " + error);

            }
            catch (Exception ex)
            {
                // Every failure is rethrown with the order id and the cause's full ToString(),
                // stack trace included. This covers Count() throwing when BuscaPedidoLog returns
                // null.
                throw new Exception("Erro ao tentar Update no ultimo log do pedido " + orderId + ": " + ex.ToString());
            }
        }
    }
}
