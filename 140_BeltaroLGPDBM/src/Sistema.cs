namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Codes of the systems that define purposes (LPD_FINALIDADE.LX_SISTEMA_ORIGEM), and PadraoBeltaro, the
    /// application whose environment (ID_BELTARO) the LGPD data belongs to (the administrative system, 2).
    /// </summary>
    public static class Sistema
    {
        public const int UX = (int)Enums.LX_SISTEMA_SOLICITANTE.UX;
        public const int Zenratix = (int)Enums.LX_SISTEMA_SOLICITANTE.Zenratix;
        public const int OneTrust = (int)Enums.LX_SISTEMA_SOLICITANTE.OneTrust;
        public const int PadraoBeltaro = 2;
    }
}
