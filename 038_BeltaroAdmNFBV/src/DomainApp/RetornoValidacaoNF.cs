/*
 * Carries a validation message and a NotasRetorno list; the list stays null until a caller assigns
 * it.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.DomainApp
{
    public class RetornoValidacaoNF
    {
        public string Mensagem { get; set; }
		private List<NotasRetorno> _notasRetorno { get; set; }
		public List<NotasRetorno> NotasRetorno { get { return _notasRetorno; } set { _notasRetorno = value; } }
    }
}
