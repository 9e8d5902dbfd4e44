namespace Beltaro.Administrativo.BM.Rules.Calculo
{
    /// <summary>
    /// Tax ids (LCF_IMPOSTO.ID_IMPOSTO) the tax calculation compares invoice tax rows with. Missing from the first
    /// commit; the values are the fixed ids the incoming-invoice reader writes for the same tax groups
    /// (RegraNotaFiscalEntrada.7: FCP of the own operation 9, ICMS-ST 15, FCP-ST 100, retained FCP-ST 101).
    /// </summary>
    public enum IMPOSTO : int
    {
        FCP = 9,
        ICMSST = 15,
        FCPST = 100,
        FCPSTRET = 101
    }
}
