namespace Beltaro.Operacional.Estoque.Calculo.BV.Domains
{
    /// <summary>
    /// Service type (LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO, see Beltaro.Operacional.BM.Domains.LX_TIPO_ATENDIMENTO) as the
    /// stock calculation reads it: a sale (1) takes the goods out of the store's stock, a return (2) brings them back.
    /// </summary>
    public enum LJV_LX_TIPO_ATENDIMENTO
    {
        obrigarEstoqueFiscalizado = 1,
        desobrigarEstoqueNFCE = 2
    }
}
