namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Titles of the system parameters the invoice rules ask for (ParameterRequestInfo.Title); each constant is the
    /// parameter's own title.
    /// </summary>
    public static class ParametrosConstants
    {
        public const string GERA_ATENDIMENTO_NOTA = "GERA_ATENDIMENTO_NOTA";
        public const string NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA = "NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA";
    }
}
