namespace Beltaro.Operacional.Compra.BV.Domains
{
    /// <summary>The occurrence types of the order log: the operational model's list.</summary>
    public class LX_TIPO_OCORRENCIA : Beltaro.Operacional.BM.Domains.LX_TIPO_OCORRENCIA { }
}
