namespace Beltaro.Business.Tools
{
    /// <summary>
    /// The application codes that UserServiceHelper.GetCurrentIdBeltaro takes as indAplicacao for the
    /// administrative functions.
    /// </summary>
    public static class FuncionalidadesBeltaroAdministrativo
    {
        // Inferred: the administrative callers pass 2 (connBeltaroAdministrativo, 2) for the same question.
        public const int AdministrativoEmpresaNFe = 2;
    }
}
