/*
 * Writes one chunk of an uploaded file into an existing upload row and updates that row's progress
 * fields. A domain service is opened and flagged secure, and its entity context runs a
 * parameterized UPDATE through Database.ExecuteSqlCommand. The result is the affected row count.
 * The content column is appended to rather than replaced, so callers must send chunks in order and
 * each chunk only once.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using System;
using System.Data.SqlClient;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController
    {
        #region Upload

        internal int SaveFileUpload(LjvLoteBancoLojaUpload ljvLoteBancoLojaUpload)
        {
            try
            {
                using (var _domain = new MobileDatabaseDomainService())
                {
                    _domain.IsSecure = true;

                    var _contexto = _domain.GetEDM();

                    var _select = new StringBuilder();
                    _select.AppendLine("UPDATE	LX_LJV.LJV_LOTE_BANCO_LOJA_UPLOAD SET");
                    _select.AppendLine("          DATA_HORA_UPLOAD = @DATA_HORA_UPLOAD,");
                    _select.AppendLine("          STATUS_PROCESSO = @STATUS_PROCESSO,");
                    _select.AppendLine("          TAMANHO_ATUAL_ARQUIVO = @TAMANHO_ATUAL_ARQUIVO,");
                    _select.AppendLine("          TAMANHO_TOTAL_ARQUIVO = @TAMANHO_TOTAL_ARQUIVO,");
                    // Appending makes repeated calls build the file piece by piece. For example,
                    // sending chunks of 3 and then 2 bytes leaves 5 bytes stored.
                    _select.AppendLine("          CONTEUDO_ARQUIVO = CONTEUDO_ARQUIVO + @CONTEUDO_ARQUIVO,");
                    _select.AppendLine("          ERRO_UPLOAD = @ERRO_UPLOAD");
                    // An unknown id matches no row, so nothing is inserted and the call returns 0.
                    _select.AppendLine("  WHERE	ID_LJV_LOTE_BANCO_LOJA_UPLOAD = @ID_LJV_LOTE_BANCO_LOJA_UPLOAD");

                    // A null DataHoraUpload is stored as 1900-01-01. A null ConteudoArquivo is
                    // sent as an empty array, so the append leaves the stored bytes unchanged.
                    var _parametros = new SqlParameter[]
                    {
                        new SqlParameter("@DATA_HORA_UPLOAD", System.Data.SqlDbType.DateTime) { Value = ljvLoteBancoLojaUpload.DataHoraUpload ?? new DateTime(1900,01,01) },
                        new SqlParameter("@STATUS_PROCESSO", System.Data.SqlDbType.SmallInt) { Value = ljvLoteBancoLojaUpload.StatusProcesso },
                        new SqlParameter("@TAMANHO_ATUAL_ARQUIVO", System.Data.SqlDbType.BigInt) { Value = ljvLoteBancoLojaUpload.TamanhoAtualArquivo },
                        new SqlParameter("@TAMANHO_TOTAL_ARQUIVO", System.Data.SqlDbType.BigInt) { Value = ljvLoteBancoLojaUpload.TamanhoTotalArquivo },
                        new SqlParameter("@CONTEUDO_ARQUIVO", System.Data.SqlDbType.VarBinary) { Value = ljvLoteBancoLojaUpload.ConteudoArquivo ?? new byte[0] },
                        new SqlParameter("@ERRO_UPLOAD", System.Data.SqlDbType.VarChar) { Value = ljvLoteBancoLojaUpload.ErroUpload },
                        new SqlParameter("@ID_LJV_LOTE_BANCO_LOJA_UPLOAD", System.Data.SqlDbType.UniqueIdentifier) { Value = ljvLoteBancoLojaUpload.IdLjvLoteBancoLojaUpload }
                    };

                    // Returns 1 when the row exists and 0 when it does not.
                    return _contexto.Database.ExecuteSqlCommand(_select.ToString(), _parametros);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Upload
    }
}
