namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// The caller's economic group, read from the security helper with the request headers as in BeltaroOperacional:
    /// the domain services use it to decide whether the group filter applies.
    /// </summary>
    public partial class BeltaroCadastroBase
    {
        private bool? _isUserMultiGpecon;
        private int _idGpecon;

        public bool IsUserMultiGpecon
        {
            get
            {
                if (_isUserMultiGpecon == null && SecurityHelper != null)
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(_headers);
                // False when there is no helper or it gives no answer.
                return _isUserMultiGpecon ?? false;
            }
        }

        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    var id = SecurityHelper.GetCurrentIdGpecon(_headers);
                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(id))
                        _idGpecon = id.Value;
                }
                return _idGpecon;
            }
        }
    }
}
