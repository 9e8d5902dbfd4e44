/*
 * Holds one parsed tax row for JSON output. The handler fills either CodClassifFiscal or
 * CodClassifFiscalServico from the type column and leaves the other null.
 */
namespace Beltaro.Adm.Regra.Federado.BV.SPA {
    public class ImpostoEmbutido {
        public string CodClassifFiscal { get; set; }
        public string CodClassifFiscalServico { get; set; }
        public decimal NacionalFederal { get; set; }
        public decimal ImportadosFederal { get; set; }
        public decimal Estadual { get; set; }
        public decimal Municipal { get; set; }
        /// <summary>
        /// Kept as the text read from the file. The spreadsheet reader never sets it.
        /// </summary>
        public string VigenciaInicio { get; set; }
        public string Chave { get; set; }
        public string Versao { get; set; }
        public string Fonte { get; set; }
        public string CodExTipi { get; set; }
        public string SiglaUf { get; set; }
        public string DescUf { get; set; }
        public string IdUf { get; set; }
    }
}
