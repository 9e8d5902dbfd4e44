/*
 * Holds one data line of an import file as up to 38 raw text columns. CsvHelper.ReadCSV fills
 * Campo1 from the first ';'-separated field onward, sets "" for fields the line lacks and drops
 * fields past the 38th. The import that receives the object decides what each column means.
 */
namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    /// <summary>
    /// One line of an import spreadsheet as raw text: Campo1 is its first column, Campo2 the second, and so on.
    /// What each column means depends on the kind of import (TipoImportacaoArquivo).
    /// </summary>
    public class DadosArquivoCSV
    {
        /// <summary>
        /// Values keep the text exactly as split on ';', with surrounding spaces and quote
        /// characters intact, so any trimming or parsing is left to the import that reads them.
        /// </summary>
        public string Campo1 { get; set; }

        public string Campo2 { get; set; }

        public string Campo3 { get; set; }

        public string Campo4 { get; set; }

        public string Campo5 { get; set; }

        public string Campo6 { get; set; }

        public string Campo7 { get; set; }

        public string Campo8 { get; set; }

        public string Campo9 { get; set; }

        public string Campo10 { get; set; }

        public string Campo11 { get; set; }

        public string Campo12 { get; set; }

        public string Campo13 { get; set; }

        public string Campo14 { get; set; }

        public string Campo15 { get; set; }

        public string Campo16 { get; set; }

        public string Campo17 { get; set; }

        public string Campo18 { get; set; }

        public string Campo19 { get; set; }

        public string Campo20 { get; set; }

        public string Campo21 { get; set; }

        public string Campo22 { get; set; }

        public string Campo23 { get; set; }

        public string Campo24 { get; set; }

        public string Campo25 { get; set; }

        public string Campo26 { get; set; }

        public string Campo27 { get; set; }

        public string Campo28 { get; set; }

        public string Campo29 { get; set; }

        public string Campo30 { get; set; }

        public string Campo31 { get; set; }

        public string Campo32 { get; set; }

        public string Campo33 { get; set; }

        public string Campo34 { get; set; }

        public string Campo35 { get; set; }

        public string Campo36 { get; set; }

        public string Campo37 { get; set; }

        /// <summary>
        /// Last column: a 39th field of a line has no property here and is lost.
        /// </summary>
        public string Campo38 { get; set; }
    }
}
