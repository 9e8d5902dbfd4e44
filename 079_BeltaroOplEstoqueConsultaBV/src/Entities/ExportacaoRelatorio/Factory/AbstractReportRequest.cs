/*
 * Abstract base for report request types, carrying a nullable byte report code and an optional
 * nullable count of query rows that every request subclass inherits.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory
{
    public abstract class AbstractReportRequest
    {
        #region Properties
        public Byte? CodRelatorio { get; set; }
        public Int32? QtdeRegistrosQuery { get; set; }
        #endregion Properties
    }
}
