using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.UseCase
{
    /// <summary>
    /// Decides whether the status sends of an order to the OMS are still logged: an order keeps getting log rows
    /// (LJV_PEDIDO_LOG) for the number of days of the parameter QTDE_DIAS_GERA_LOG_PEDIDO, counted from its first log row.
    /// </summary>
    public class ValidaDiasLogStatusPedidoUseCase : IValidaDiasLogStatusPedidoUseCase
    {
        private IBuscaParametroRepository _buscaParametroRepository;
        public IBuscaParametroRepository buscaParametroRepository
        {
            get
            {
                if (_buscaParametroRepository == null)
                    _buscaParametroRepository = new BuscaParametroRepository();
                return _buscaParametroRepository;
            }
            set { _buscaParametroRepository = value; }
        }

        /// <summary>
        /// True when a log row may be written: no row yet, no day limit (0 or less), or the first row is at most
        /// qtdeDias days old.
        /// </summary>
        public bool QtdeDiasGeraLog(List<LJV_PEDIDO_LOG> logs, int qtdeDias)
        {
            if (logs == null || logs.Count == 0 || qtdeDias <= 0)
                return true;
            var primeiro = logs.Min(l => l.DATA_HORA);
            return (DateTime.Now - primeiro).TotalDays <= qtdeDias;
        }

        public bool VerificaGravaLogStatusPedidoOMS(long idPedido)
        {
            return QtdeDiasGeraLog(buscaParametroRepository.BuscaPedidoLog(idPedido), buscaParametroRepository.BuscaParametroQtdDiasGeraLogPedido());
        }
    }
}
