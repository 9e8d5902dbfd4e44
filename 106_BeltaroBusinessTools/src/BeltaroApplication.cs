// For Adm.NF (039's NotaFiscalSaida controller casts BeltaroApplication.Operacional/Administrativo to the
// application id that BeltaroParameters and ParametroUseCase take).
namespace Beltaro.Business.Tools
{
    /// <summary>The applications by id, the same numbers as UserServiceHelper.SiglaSistemaTipo.</summary>
    public enum BeltaroApplication
    {
        Administrativo = UserServiceHelper.SiglaSistemaTipo.SistemaAdministrativo,
        Operacional = UserServiceHelper.SiglaSistemaTipo.SistemaOperacional
    }
}
