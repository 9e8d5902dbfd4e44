using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    public partial class LjvCondicaoPagamento
    {
        /// <summary>
        /// Loads the detail lists of this LjvCondicaoPagamento that are asked for (viewNames; null asks for all) and still empty: the rows
        /// with this IdCondicaoPagamento, within the caller's searches (serializedEntitySearch, jEntitySearch); the first take rows when take is positive.
        /// </summary>
        public virtual void FillDetails(CondicaoPagamentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (DetailLoader.Wanted(viewNames, "LjvCondicaoPagamentoLimiteLoja") && (LjvCondicaoPagamentoLimiteLojaList == null || LjvCondicaoPagamentoLimiteLojaList.Count == 0))
                LjvCondicaoPagamentoLimiteLojaList = DetailLoader.Load("LjvCondicaoPagamentoLimiteLoja", "IdCondicaoPagamento", IdCondicaoPagamento, serializedEntitySearch, jEntitySearch, take, context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations);
            if (DetailLoader.Wanted(viewNames, "LjvCondicaoPagamentoParcela") && (LjvCondicaoPagamentoParcelaList == null || LjvCondicaoPagamentoParcelaList.Count == 0))
                LjvCondicaoPagamentoParcelaList = DetailLoader.Load("LjvCondicaoPagamentoParcela", "IdCondicaoPagamento", IdCondicaoPagamento, serializedEntitySearch, jEntitySearch, take, context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations);
            if (DetailLoader.Wanted(viewNames, "LjvOperacaoVendaCondPgto") && (LjvOperacaoVendaCondPgtoList == null || LjvOperacaoVendaCondPgtoList.Count == 0))
                LjvOperacaoVendaCondPgtoList = DetailLoader.Load("LjvOperacaoVendaCondPgto", "IdCondicaoPagamento", IdCondicaoPagamento, serializedEntitySearch, jEntitySearch, take, context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations);
        }
    }
}
