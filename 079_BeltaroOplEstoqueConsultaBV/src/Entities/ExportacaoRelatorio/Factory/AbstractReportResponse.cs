/*
 * Abstract base for report row types; every response subclass inherits a nullable byte report
 * code.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory
{
    public abstract class AbstractReportResponse
    {
        #region Properties
        public Byte? CodRelatorio { get; set; }
        #endregion Properties
    }
}
