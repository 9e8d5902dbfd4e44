using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    public partial class LjvOperacaoVenda
    {
        /// <summary>
        /// Loads the detail lists of this LjvOperacaoVenda that are asked for (viewNames; null asks for all) and still empty: the rows
        /// with this IdOperacaoVenda, within the caller's searches (serializedEntitySearch, jEntitySearch); the first take rows when take is positive.
        /// </summary>
        public virtual void FillDetails(OperacaoVendaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (DetailLoader.Wanted(viewNames, "LjvOperacaoVendaCondPgto") && (LjvOperacaoVendaCondPgtoList == null || LjvOperacaoVendaCondPgtoList.Count == 0))
                LjvOperacaoVendaCondPgtoList = DetailLoader.Load("LjvOperacaoVendaCondPgto", "IdOperacaoVenda", IdOperacaoVenda, serializedEntitySearch, jEntitySearch, take, context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations);
            if (DetailLoader.Wanted(viewNames, "LjvOperacaoVendaLoja") && (LjvOperacaoVendaLojaList == null || LjvOperacaoVendaLojaList.Count == 0))
                LjvOperacaoVendaLojaList = DetailLoader.Load("LjvOperacaoVendaLoja", "IdOperacaoVenda", IdOperacaoVenda, serializedEntitySearch, jEntitySearch, take, context.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations);
            if (DetailLoader.Wanted(viewNames, "LjvOperacaoVendaTipoCliente") && (LjvOperacaoVendaTipoClienteList == null || LjvOperacaoVendaTipoClienteList.Count == 0))
                LjvOperacaoVendaTipoClienteList = DetailLoader.Load("LjvOperacaoVendaTipoCliente", "IdOperacaoVenda", IdOperacaoVenda, serializedEntitySearch, jEntitySearch, take, context.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations);
        }
    }
}
