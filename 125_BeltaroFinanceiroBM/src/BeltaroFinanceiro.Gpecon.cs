using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The caller's company group and the branches of the caller's tenant, as the Adm.Fin.Consulta services read them.</summary>
    public partial class BeltaroFinanceiro
    {
        private int _idGpecon;
        private bool? _isUserMultiGpecon;
        private ExtendedDbSet<TBC_FILIAL> _tBC_FILIAL;

        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdGpecon(this._headers);
                    if (!id.IsNullOrEmpty()) _idGpecon = id.Value;
                }
                return _idGpecon;
            }
        }

        public bool IsUserMultiGpecon
        {
            get
            {
                if (_isUserMultiGpecon == null && SecurityHelper != null)
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(this._headers);
                return _isUserMultiGpecon ?? false;
            }
        }

        /// <summary>The branches of the caller's tenant; of its company group too unless the user spans several groups of the tenant.</summary>
        public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL
        {
            get
            {
                if (_tBC_FILIAL == null)
                {
                    _tBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this);
                    if (IdBeltaro > 0) _tBC_FILIAL.SetFilter(e => e.ID_BELTARO == IdBeltaro, true);
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tBC_FILIAL.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _tBC_FILIAL;
            }
            set { _tBC_FILIAL = value; }
        }
    }
}
