namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    /// <summary>The conference status the screen's filter shows when the search names none (all statuses).</summary>
    public enum LxStatusConferenciaCaixa : byte
    {
        // Inferred: 0, the value the cash queries read as "no status filter" (GetMovimentosCaixa filters only on values above 0).
        TODAS = 0
    }

    /// <summary>The movement type (LX_TIPO_CTRL_TIPO_PGTO: 1 sales, 2 cash) the screen's filter shows when the search names none.</summary>
    public enum IndTipoMovimentoLancamento : byte
    {
        // Inferred: 0, the value the cash queries read as "no movement type filter".
        Todos = 0
    }
}
