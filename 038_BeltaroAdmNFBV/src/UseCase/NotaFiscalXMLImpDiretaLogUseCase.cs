/*
 * Builds, stores and reads log entries for direct XML note imports through a lazily created
 * repository. MontaObjNotaImpLog assembles one entry, InserirNotaFiscalXMLImpDiretaLog saves a
 * list of entries and wraps the stored result through NotaFiscalXMLImpDiretaLogHelper, and
 * ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta reads the entries for one import. Invalid
 * ids or empty input produce null or an unfilled response rather than an error.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.ImportaXml;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public partial class NotaFiscalXMLImpDiretaLogUseCase : INotaFiscalXMLImpDiretaLogUseCase
    {
        private INotaFiscalXMLImpDiretaLogRepository _INotaFiscalXMLImpDiretaLogRepository;

        /// <summary>
        /// The repository is created on first access and the same instance is reused by every later
        /// call on this object.
        /// </summary>
        private INotaFiscalXMLImpDiretaLogRepository NotaFiscalXMLImpDiretaLogRepository
        {
            get
            {
                if (_INotaFiscalXMLImpDiretaLogRepository == null)
                    _INotaFiscalXMLImpDiretaLogRepository = new NotaFiscalXMLImpDiretaLogRepository();
                return _INotaFiscalXMLImpDiretaLogRepository;
            }
        }

        public NotaFiscalXMLImpDiretaLogListResponse InserirNotaFiscalXMLImpDiretaLog(List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> listNotaXmlLog)
        {
            var mPesponse = new NotaFiscalXMLImpDiretaLogListResponse();
            try
            {
                // A null or empty list skips the repository and returns a fresh response whose
                // Success is never set.
                if (listNotaXmlLog != null && listNotaXmlLog.Count > 0)
                {
                    var mPesponseTratada = NotaFiscalXMLImpDiretaLogRepository.InserirNotaFiscalXMLImpDiretaLog(listNotaXmlLog);
                    // A null result from the repository keeps the empty response but still marks
                    // it successful.
                    if (mPesponseTratada != null)
                    {
                        mPesponse = NotaFiscalXMLImpDiretaLogHelper.NotaFiscalXMLImpDiretaLogToListResponse(mPesponseTratada);
                    }
                    mPesponse.Success = true;
                }
            }
            catch (Exception ex)
            {
                mPesponse.Success = false;
                // The exception message is concatenated into the validation text itself.
                mPesponse.ValidationSummary = HelperBase.Validation("Houve um erro ao inserir NF log da importação: " + ex.Message);
            }

            return mPesponse;
        }

        /// <summary>
        /// Returns null unless both the import id and the user id are positive, so an import id of
        /// 0 with user 5 gives null. idBeltaro is copied without any check, and the timestamp is
        /// the server's local time from DateTime.Now.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG MontaObjNotaImpLog(int idBeltaro, int idGpecon, long IdNotaFiscalXmlImpDireta, int idUsuario, string msgLog)
        {
            if (IdNotaFiscalXmlImpDireta > 0 && idUsuario > 0)
            {
                LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG objNotaImpLog = new LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG();
                objNotaImpLog.ID_BELTARO = idBeltaro;
                objNotaImpLog.ID_NOTA_FISCAL_XML_IMP_DIRETA = IdNotaFiscalXmlImpDireta;
                objNotaImpLog.ID_USUARIO = idUsuario;
                objNotaImpLog.DATA_XML_LOG = DateTime.Now;
                objNotaImpLog.MENSAGEM_LOG = msgLog;
                return objNotaImpLog;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null rather than an empty list for a non-positive id, a null repository result
        /// or a list with no entries, so callers need a null check before iterating.
        /// </summary>
        public List<LnfNotaFiscalXmlImpDiretaLog> ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(long idNotaFiscalXMLImpDireta)
        {
            if (idNotaFiscalXMLImpDireta > 0)
            {
                var lstlnfNotaFiscalXmlImpDiretaLog = NotaFiscalXMLImpDiretaLogRepository.ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(idNotaFiscalXMLImpDireta);
                if (lstlnfNotaFiscalXmlImpDiretaLog != null && lstlnfNotaFiscalXmlImpDiretaLog.Count > 0)
                {
                    return lstlnfNotaFiscalXmlImpDiretaLog;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
