using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// The set of the payables movement screen (Adm.Fin.Consulta ConsultaMovimentacaoFinanceiraPagar), filtered by the
    /// current tenant (ID_BELTARO) when it is known, as the context's other analytic sets; OnModelCreating registers it.
    /// </summary>
    public partial class BeltaroFinanceiro
    {
        private ExtendedDbSet<FIN_CONSULTA_PAGAR_ANALITICO> _fIN_CONSULTA_PAGAR_ANALITICO;

        public ExtendedDbSet<FIN_CONSULTA_PAGAR_ANALITICO> FIN_CONSULTA_PAGAR_ANALITICO
        {
            get
            {
                if (_fIN_CONSULTA_PAGAR_ANALITICO != null) return _fIN_CONSULTA_PAGAR_ANALITICO;
                _fIN_CONSULTA_PAGAR_ANALITICO = new ExtendedDbSet<FIN_CONSULTA_PAGAR_ANALITICO>(this);
                if (IdBeltaro > 0) _fIN_CONSULTA_PAGAR_ANALITICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONSULTA_PAGAR_ANALITICO;
            }
            set { _fIN_CONSULTA_PAGAR_ANALITICO = value; }
        }
    }
}
