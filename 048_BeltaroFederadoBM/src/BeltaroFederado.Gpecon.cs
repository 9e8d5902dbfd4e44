using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    /// <summary>
    /// The signed-in user's company group, as the module domain services read it to decide company-group control
    /// (the same members as the operational context BeltaroOperacional).
    /// </summary>
    public partial class BeltaroFederado
    {
        private int _idGpecon;
        private bool? _isUserMultiGpecon;

        public int IdGpecon
        {
            get
            {
                // Zero means "not loaded", so while the helper yields no id each access asks it again.
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    int? id = SecurityHelper.GetCurrentIdGpecon(this._headers);
                    if (!id.IsNullOrEmpty())
                        _idGpecon = id.Value;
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

                // False when there is no helper or it gives no answer.
                return _isUserMultiGpecon ?? false;
            }
        }
    }
}
