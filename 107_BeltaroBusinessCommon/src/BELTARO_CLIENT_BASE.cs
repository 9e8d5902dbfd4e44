// The client bases whose parameters BeltaroParameters.GetParameterbyList is asked for (its applicationId).
namespace Beltaro.Business.Common.Enums
{
    public enum BELTARO_CLIENT_BASE : short
    {
        Desktop = 1,
        Web = 2,
        DotNet = 3
    }
}
