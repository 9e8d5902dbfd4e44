/*
 * Adds three cached sets to the context, for FIN_RECEBER_PARCELA, FIN_RECEBER_CARTAO_PARCELA and
 * FIN_MOVIMENTO_LOJA. Each getter builds its ExtendedDbSet on first read and asks IdBeltaro once
 * at that moment. It registers an ID_BELTARO filter only when that tenant id is positive, and
 * later reads return the same set unchanged.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>The receivable instalments whose due dates the receivables analytic screen (Adm.Fin.Consulta) changes and the store movement view of its store statement, each filtered by the current tenant (ID_BELTARO) when it is known.</summary>
    public partial class BeltaroFinanceiro
    {
        private ExtendedDbSet<FIN_RECEBER_PARCELA> _fIN_RECEBER_PARCELA;
        private ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA> _fIN_RECEBER_CARTAO_PARCELA;
        private ExtendedDbSet<FIN_MOVIMENTO_LOJA> _fIN_MOVIMENTO_LOJA;

        public ExtendedDbSet<FIN_RECEBER_PARCELA> FIN_RECEBER_PARCELA
        {
            get
            {
                // The set and its filter are fixed at first read: if the tenant was still 0 then,
                // the cached set stays unfiltered for this context's lifetime.
                if (_fIN_RECEBER_PARCELA != null) return _fIN_RECEBER_PARCELA;
                _fIN_RECEBER_PARCELA = new ExtendedDbSet<FIN_RECEBER_PARCELA>(this);
                // The lambda reads the field _idBeltaro, which the IdBeltaro call on this same
                // line has just filled.
                if (IdBeltaro > 0) _fIN_RECEBER_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_PARCELA;
            }
            // Assigning null makes the next read rebuild the set and run the tenant check again.
            set { _fIN_RECEBER_PARCELA = value; }
        }

        public ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA> FIN_RECEBER_CARTAO_PARCELA
        {
            get
            {
                if (_fIN_RECEBER_CARTAO_PARCELA != null) return _fIN_RECEBER_CARTAO_PARCELA;
                _fIN_RECEBER_CARTAO_PARCELA = new ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_CARTAO_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CARTAO_PARCELA;
            }
            set { _fIN_RECEBER_CARTAO_PARCELA = value; }
        }

        public ExtendedDbSet<FIN_MOVIMENTO_LOJA> FIN_MOVIMENTO_LOJA
        {
            get
            {
                if (_fIN_MOVIMENTO_LOJA != null) return _fIN_MOVIMENTO_LOJA;
                _fIN_MOVIMENTO_LOJA = new ExtendedDbSet<FIN_MOVIMENTO_LOJA>(this);
                if (IdBeltaro > 0) _fIN_MOVIMENTO_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_MOVIMENTO_LOJA;
            }
            set { _fIN_MOVIMENTO_LOJA = value; }
        }
    }
}
