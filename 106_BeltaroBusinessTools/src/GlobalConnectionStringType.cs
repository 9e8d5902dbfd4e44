namespace Beltaro.Business.Tools
{
    /// <summary>
    /// The system (application) ids the helpers take as connection/application (UserServiceHelper.GetEnvironmentInfo,
    /// GetCurrentIdBeltaro, BeltaroParameters.GetParameterbyList), by name; same values as UserServiceHelper.SiglaSistemaTipo.
    /// </summary>
    public static class GlobalConnectionStringType
    {
        public const int Operacional = (int)UserServiceHelper.SiglaSistemaTipo.SistemaOperacional;
    }
}
