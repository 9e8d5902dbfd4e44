/*
 * Pairs a header id and movement date with a list of STK_ROMANEIO_ITEM_AUX records, each of which
 * also carries its own ID_STK_ROMANEIO field.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.Calculo.BV.BLL
{
    public class STK_ROMANEIO_AUX
    {
		/// <summary>
		/// Starts null until assigned; the property setter stores the given list reference as is.
		/// </summary>
		private List<STK_ROMANEIO_ITEM_AUX> _STK_ROMANEIO_ITEM_LISTA;
        public long ID_STK_ROMANEIO { get; set; }
        public System.DateTime DATA_STK_MOV { get; set; }
        public List<STK_ROMANEIO_ITEM_AUX> STK_ROMANEIO_ITEM_LISTA
        {
            get { return _STK_ROMANEIO_ITEM_LISTA; }
            set { _STK_ROMANEIO_ITEM_LISTA = value; }
        }
    }
}
