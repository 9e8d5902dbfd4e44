/*
 * Tax codes with explicit, non-contiguous integer values. Any cast to or from int depends on these
 * exact numbers, so a new member needs an unused value.
 */
namespace Beltaro.Administrativo.BM.Rules
{
    public enum Imposto : int
    {
        ICMS = 10,
        ICMS_DIF = 11,
        ICMS_DES = 12,
        ICMS_ST = 15,
        ICMS_STR = 16,
        ICMS_BST = 18,
        FECP_BDEST = 19,
        IPI = 20,
        II = 25,
        IRRF = 30,
        ISS = 40,
        IOF = 45,
        PIS = 50,
        PIS_ST = 55,
        COFINS = 60,
        COFINS_ST = 65,
        INSS = 80,
        SIMPLES = 90,
        ICMS_SN = 91,
        PIS_SN = 92,
        COFINS_SN = 93,
        IPI_SN = 94,
        IBS_UF = 200,
        IBS_MUN = 201,
        CBS = 210,
        IS = 220
    }
}
