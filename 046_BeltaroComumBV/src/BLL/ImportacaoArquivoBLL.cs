using Beltaro.Comum.BV.DomainApp;
using Beltaro.Comum.BV.Utils;
using Beltaro.Comum.BV.Utils.ImportacaoArquivos;


using System.Threading.Tasks;

namespace Beltaro.Comum.BV.BLL
{
    /// <summary>
    /// Entry point for spreadsheet imports of SKUs.
    /// </summary>
    public class ImportacaoArquivoBLL
    {
        /// <param name="tipoArquivo">Tipo da Importação a ser feita</param>
        /// <param name="salvaDadosNoServidor">Indica se os dados da Importação devem ser salvos no Servidor</param>
        /// <param name="file">Arquivo selecionado</param>
        /// <returns></returns>
        public async Task<object> ImportaArquivoSKUs(TipoImportacaoArquivo tipoArquivo, bool salvaDadosNoServidor, object file)
        {
            // Always returns null without reading the file or the flags, so callers must handle a
            // null result.
            return null;

        }
    }
}
