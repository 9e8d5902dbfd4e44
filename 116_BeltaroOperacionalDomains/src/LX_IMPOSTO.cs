namespace Beltaro.Operacional.Domains
{
    /// <summary>
    /// Tax ids (LCF_IMPOSTO.ID_IMPOSTO) of the invoice item taxes, as the appraisal and aggregated-tax totals of the
    /// invoice rules switch on them. Missing from the first commit; the values are the codes of
    /// Beltaro.Administrativo.BM.Rules.Imposto and the fixed ids of the incoming-invoice reader
    /// (RegraNotaFiscalEntrada.7): FECP is the FCP of ICMS-ST (100), the one the aggregated tax counts together with
    /// ICMS-ST, IPI, II and returned IPI (ids 15, 20, 25, 100, 21 in RegraNotaFiscalSaida.15).
    /// </summary>
    public enum LX_IMPOSTO : int
    {
        ICMSNormais = 10,
        ICMSDesonerado = 12,
        ICMSST = 15,
        IPI = 20,
        IPIDevol = 21,
        II = 25,
        ISSQN = 40,
        PIS = 50,
        COFINS = 60,
        FECP = 100
    }
}
