/*
 * Wraps the import log repository's reads and deletes in response objects. Each method checks the
 * id, calls NotaFiscalXMLImpDiretaLogRepository, maps what comes back with
 * NotaFiscalXMLImpDiretaLogHelper, and turns an exception into a message that names the operation.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using System;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// The reads and deletes of the import log that its interface names, over the log repository and in the shape of the
    /// use case's other members: a non-positive id answers an empty response, a failure answers Success false with the
    /// cause in the validation summary.
    /// </summary>
    public partial class NotaFiscalXMLImpDiretaLogUseCase
    {
        public NotaFiscalXMLImpDiretaLogListResponse ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(long idNotaFiscalXMLImpDireta)
        {
            var retorno = new NotaFiscalXMLImpDiretaLogListResponse();
            try
            {
                // With an id of zero or below the repository is never called, and the new response
                // returns with Success as its constructor left it.
                if (idNotaFiscalXMLImpDireta > 0)
                {
                    retorno = NotaFiscalXMLImpDiretaLogHelper.NotaFiscalXMLImpDiretaLogToListResponse(NotaFiscalXMLImpDiretaLogRepository.ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(idNotaFiscalXMLImpDireta));
                    // Success is set even when the helper maps an empty list, so an import with no
                    // logs still counts as success.
                    retorno.Success = true;
                }
            }
            catch (Exception ex)
            {
                retorno.Success = false;
                // The exception message follows a fixed prefix, and HelperBase.Validation wraps
                // the whole text into the validation summary.
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao obter o log da importação: " + ex.Message);
            }
            return retorno;
        }

        public NotaFiscalXMLImpDiretaLogResponse ObterNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog)
        {
            var retorno = new NotaFiscalXMLImpDiretaLogResponse();
            try
            {
                if (idNotaFiscalXMLImpDiretaLog > 0)
                {
                    var log = NotaFiscalXMLImpDiretaLogRepository.ObterNotaFiscalXMLImpDiretaLogPorId(idNotaFiscalXMLImpDiretaLog);
                    // A missing log leaves Data unset and Success is not set to true. Callers can
                    // therefore tell a found log from a missing one by Success.
                    if (log != null)
                    {
                        retorno.Data = NotaFiscalXMLImpDiretaLogHelper.ToSingleResponse(log);
                        retorno.Success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao obter o log da importação: " + ex.Message);
            }
            return retorno;
        }

        public NotaFiscalXMLImpDiretaLogResponse ExcluirNotaFiscalXMLImpDiretaLogPorId(long idNotaFiscalXMLImpDiretaLog)
        {
            var retorno = new NotaFiscalXMLImpDiretaLogResponse();
            try
            {
                if (idNotaFiscalXMLImpDiretaLog > 0)
                {
                    var log = NotaFiscalXMLImpDiretaLogRepository.ExcluirNotaFiscalXMLImpDiretaLogPorId(idNotaFiscalXMLImpDiretaLog);
                    if (log != null)
                        retorno.Data = NotaFiscalXMLImpDiretaLogHelper.ToSingleResponse(log);
                    // Unlike the read by id, Success is true even when the repository returns no
                    // log. Deleting an id that does not exist reports success with no Data.
                    retorno.Success = true;
                }
            }
            catch (Exception ex)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao excluir o log da importação: " + ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Empty text when the logs are gone (or there were none); otherwise the cause of the failure.
        /// </summary>
        public string ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(long idNotaFiscalXMLImpDireta)
        {
            try
            {
                // The repository's own text passes through unchanged; only an exception is turned
                // into a message here.
                return NotaFiscalXMLImpDiretaLogRepository.ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(idNotaFiscalXMLImpDireta);
            }
            catch (Exception ex)
            {
                return "Houve um erro ao excluir o log da importação: " + ex.Message;
            }
        }
    }
}
