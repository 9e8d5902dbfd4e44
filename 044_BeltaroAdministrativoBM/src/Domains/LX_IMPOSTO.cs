namespace Beltaro.Administrativo.BM.Domains
{
    /// <summary>
    /// Tax ids (LCF_IMPOSTO.ID_IMPOSTO) the NF-e item factory compares item taxes with. Missing from the first commit;
    /// only the member whose value the code shows is written: TI_IPI is the IPI group (id 20, Rules.Imposto.IPI and
    /// the IPI records of RegraNotaFiscalEntrada.7). The ICMS interstate-sharing members (TI_ICMS_UF_Dest,
    /// TI_ICMS_UF_Remet, TI_ICMS_ICMS_Partilha, TI_BC_ICMSUFDest) and the presumed-credit codes (CR_PIS, CR_COFINS,
    /// CR_PIS_ST, CR_COFINS_ST) have values nowhere in the sources: the ids below are chosen among the ones that
    /// Rules.Imposto leaves free, next to their own taxes (ICMS 10-19, PIS 50-55, COFINS 60-65).
    /// </summary>
    public enum LX_IMPOSTO : int
    {
        TI_ICMS_UF_Dest = 13,
        TI_ICMS_UF_Remet = 14,
        TI_ICMS_ICMS_Partilha = 17,
        TI_BC_ICMSUFDest = 24,
        TI_IPI = 20,
        CR_PIS = 51,
        CR_PIS_ST = 56,
        CR_COFINS = 61,
        CR_COFINS_ST = 66
    }
}
