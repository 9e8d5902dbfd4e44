namespace Beltaro.Administrativo.BM.TIS
{
    /// <summary>
    /// Tax ids (LCF_IMPOSTO.ID_IMPOSTO) of the invoice tax records. Missing from the first commit; the values are the
    /// fixed ids the incoming-invoice reader writes for the same groups (RegraNotaFiscalEntrada.7) and the codes of
    /// Rules.Imposto.
    /// </summary>
    public static class ImpostoTISConvert
    {
        public enum enumLIMP : int
        {
            FCPICMS = 9,
            ICMS = 10,
            ICMSDESONERADO = 12,
            ICMSST = 15,
            ICMSSTRET = 16,
            IPI = 20,
            IPI_DEV = 21,
            ISSQN = 40,
            PIS = 50,
            COFINS = 60,
            ICMSSN = 91,
            FCPST = 100,
            FCPSTRET = 101,
            ICMSEFET = 102,
            ICMSSubstituto = 103,
            IBS_UF = 200,
            IBS_MUN = 201,
            CBS = 210,
            IS = 220
        }
    }
}
