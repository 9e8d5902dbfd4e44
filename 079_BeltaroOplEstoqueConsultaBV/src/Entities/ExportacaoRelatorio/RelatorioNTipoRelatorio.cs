namespace Beltaro.Opl.Estoque.Consulta.BV.Entities
{
    /// <summary>
    /// The reports of the export screen by code (missing from the first commit; the export use case switches on it). The codes
    /// are those of the LX_NOME_RELATORIO domain and of the RelatorioNRequest classes; the names are inferred from the use case.
    /// </summary>
    public enum RelatorioNTipoRelatorio : byte
    {
        RelEstoqueAtual = 0,
        RelFaturamentoMensal = 1,
        RelFaturamentoMensal2 = 2,
        RelFaturamentoMensal3 = 3
    }
}
