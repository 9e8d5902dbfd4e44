namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    /// <summary>
    /// File kinds sent to Zenratix; values start at 1.
    /// </summary>
    public enum TipoArquivoZenratix
    {
        Customer = 1,
        Product = 2,
        Sale = 3
    }
}
