using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The payable instalments and credit notices whose due dates the payables analytic screen (Adm.Fin.Consulta) changes, each filtered by the current tenant (ID_BELTARO) when it is known.</summary>
    public partial class BeltaroFinanceiro
    {
        private ExtendedDbSet<FIN_PAGAR_PARCELA> _fIN_PAGAR_PARCELA;
        private ExtendedDbSet<FIN_AVISO_CREDITO> _fIN_AVISO_CREDITO;

        public ExtendedDbSet<FIN_PAGAR_PARCELA> FIN_PAGAR_PARCELA
        {
            get
            {
                if (_fIN_PAGAR_PARCELA != null) return _fIN_PAGAR_PARCELA;
                _fIN_PAGAR_PARCELA = new ExtendedDbSet<FIN_PAGAR_PARCELA>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_PARCELA;
            }
            set { _fIN_PAGAR_PARCELA = value; }
        }

        public ExtendedDbSet<FIN_AVISO_CREDITO> FIN_AVISO_CREDITO
        {
            get
            {
                if (_fIN_AVISO_CREDITO != null) return _fIN_AVISO_CREDITO;
                _fIN_AVISO_CREDITO = new ExtendedDbSet<FIN_AVISO_CREDITO>(this);
                if (IdBeltaro > 0) _fIN_AVISO_CREDITO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_AVISO_CREDITO;
            }
            set { _fIN_AVISO_CREDITO = value; }
        }
    }
}
