namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI
{
    /// <summary>
    /// One parameter as a store or terminal gets it: the parameter's title and the value that applies there
    /// (the terminal's variation, else the store's, else the general value).
    /// </summary>
    public class TcsParametroValor
    {
        public long IdParametro { get; set; }

        public string TituloParametro { get; set; }

        public string ValorParametro { get; set; }
    }
}
