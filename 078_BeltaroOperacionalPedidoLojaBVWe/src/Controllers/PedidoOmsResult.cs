/*
 * Carries the outcome of an order operation: a success flag, error and informational message
 * lists, and the orders involved.
 */
using System.Collections.Generic;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoPdvDomain;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public class PedidoOmsResult
    {
        private bool _Resultado;
        private List<string> _MensagemErro;
        private List<string> _Mensagem;
        private List<LjvPedido> _LjvPedidoList;

        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }
        
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        public List<string> Mensagem
        {
            get { return this._Mensagem; }
            set { this._Mensagem = value; }
        }

        /// <summary>
        /// The getter creates an empty list on first read, and again after null is assigned, so
        /// callers can add orders without a null check. The two message lists have no such guard
        /// and start as null.
        /// </summary>
        public List<LjvPedido> LjvPedidoList
        {
            get
            {
                if(_LjvPedidoList == null)
                    _LjvPedidoList = new List<LjvPedido>();

                return _LjvPedidoList;
            }
            set { _LjvPedidoList = value; }
        }
    }

}
