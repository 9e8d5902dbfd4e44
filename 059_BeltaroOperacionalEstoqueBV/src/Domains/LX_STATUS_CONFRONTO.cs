namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The count comparison status domain the slip count screen's controller sets on comparing; the operational model holds its values.</summary>
    public class LX_STATUS_CONFRONTO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO { }
}
