namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.ChaveNotaFiscal
{
    /// <summary>
    /// The 44-digit access key of an electronic invoice and the fields it is built from (UF, year/month, CNPJ, model,
    /// series, number, emission type, random code and check digit); ToString gives the key itself.
    /// </summary>
    public interface IChaveNotaFiscal
    {
        string CodigoUf { get; }
        string Modelo { get; }
        int Numero { get; }
        string Serie { get; }
        string Cnpj { get; }
        int Ano { get; }
        int Mes { get; }
        string CodigoNumerico { get; }
        int DigitoVerificador { get; }
        int TipoEmissao { get; }
        string ToString();
    }
}
