/*
 * Adds the receivable title, receivable instalment and payable title sets to the context, each
 * built lazily on its first get, filtered on ID_BELTARO when IdBeltaro is above zero, and then
 * cached. Added rows that implement IBeltaro get their tenant from SaveChanges, which stamps
 * IdBeltaro on them.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The receivable and payable titles the invoice integration (ImplementacoesFinanceiro) writes.</summary>
    public partial class BeltaroFinanceiro
    {
        /// <summary>
        /// Each field stays null until its property is first read, so a context that never touches
        /// a table never creates a set for it.
        /// </summary>
        private ExtendedDbSet<FIN_RECEBER_FATURA> _fIN_RECEBER_FATURA;
        private ExtendedDbSet<FIN_RECEBER_PARCELA> _fIN_RECEBER_PARCELA;
        private ExtendedDbSet<FIN_PAGAR_FATURA> _fIN_PAGAR_FATURA;

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_RECEBER_FATURA> FIN_RECEBER_FATURA
        {
            get
            {
                if (_fIN_RECEBER_FATURA != null) return _fIN_RECEBER_FATURA;
                _fIN_RECEBER_FATURA = new ExtendedDbSet<FIN_RECEBER_FATURA>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_FATURA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_FATURA;
            }
            // Only a different reference is stored; handing back the same set changes nothing, and
            // a new set is kept without the tenant filter being reapplied.
            set { if (_fIN_RECEBER_FATURA != value) _fIN_RECEBER_FATURA = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_RECEBER_PARCELA> FIN_RECEBER_PARCELA
        {
            get
            {
                if (_fIN_RECEBER_PARCELA != null) return _fIN_RECEBER_PARCELA;
                _fIN_RECEBER_PARCELA = new ExtendedDbSet<FIN_RECEBER_PARCELA>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_PARCELA;
            }
            set { if (_fIN_RECEBER_PARCELA != value) _fIN_RECEBER_PARCELA = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_PAGAR_FATURA> FIN_PAGAR_FATURA
        {
            get
            {
                if (_fIN_PAGAR_FATURA != null) return _fIN_PAGAR_FATURA;
                _fIN_PAGAR_FATURA = new ExtendedDbSet<FIN_PAGAR_FATURA>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_FATURA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_FATURA;
            }
            set { if (_fIN_PAGAR_FATURA != value) _fIN_PAGAR_FATURA = value; }
        }
    }
}
