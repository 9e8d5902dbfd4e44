/*
 * Report export use-case contract taking untyped dynamic requests; queries default to 15 rows.
 */
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio.Contracts
{
    public interface IExportaRelatorioUseCase
    {
        IEnumerable<dynamic> ConsultarRelatorio(dynamic req, int qtdeRegistros = 15);
        
        dynamic BaixarRelatorio(dynamic req);
    }
}
