/*
 * Carries one CSV row as six untyped text fields, plus a Valido flag and a Mensagem text that the
 * class never sets itself.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.Models
{
    public class DadosArquivoCSV
    {
        public string Campo1 { get; set; }

        public string Campo2 { get; set; }

        public string Campo3 { get; set; }

        public string Campo4 { get; set; }

        public string Campo5 { get; set; }

        public string Campo6 { get; set; }

        public bool Valido { get; set; }

        public string Mensagem { get; set; }
    }
}
