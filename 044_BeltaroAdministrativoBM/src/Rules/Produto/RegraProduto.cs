/*
 * Reduces a scanned code to its EAN part, but only when 2D reading is enabled. The enabled flag
 * comes from BuscaHabilitaLeituraCod2d, which is declared in another part of this partial class.
 * BuscaParametroHabilitaCod2d reads one parameter value with raw SQL on a new Administrativo
 * context. Both methods rethrow errors as a new exception that keeps only one message.
 */
using Beltaro.Administrativo.BM.Helper;
using Beltaro.Administrativo.BM.Repository;
using Beltaro.Administrativo.BM.Repository.Contracts;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Data.SqlClient;

namespace Beltaro.Administrativo.BM.Rules.Produto
{
    public partial class RegraProduto
    {
        /// <summary>
        /// Null or empty input gives "". With reading enabled, a 52-character code gives 13
        /// characters starting at index 2, and a longer code gives 14. A 60-character code
        /// therefore returns characters 2 to 15. Shorter codes, or any code with reading disabled,
        /// come back unchanged.
        /// </summary>
        public static string ValidaEAN(string codBarras)
        {
            try
            {
                if (string.IsNullOrEmpty(codBarras))
                    return "";

                var codBarraRetorno = codBarras;

                var leitura = BuscaHabilitaLeituraCod2d();
                if (leitura)
                {
                    if (codBarras.Length == 52)
                        codBarraRetorno = codBarras.Substring(2, 13);
                    if (codBarras.Length > 52)
                        codBarraRetorno = codBarras.Substring(2, 14);
                }
                return codBarraRetorno;
            }
            catch (Exception ex)
            {
                // Only the inner message is kept when there is one, so deeper exception levels and
                // the stack trace are dropped.
                throw new Exception($"Erro no meteodo ValidaEAN: {(ex.InnerException != null ? ex.InnerException.Message : ex.Message)}");
            }
        }

        /// <summary>
        /// Reads the parameter value for the current Administrativo IdBeltaro; returns null when no
        /// row exists.
        /// </summary>
        private static string BuscaParametroHabilitaCod2d(long? idParam)
        {
            try
            {
                // A fresh context on each call, unrelated to any context the caller holds.
                var contexto = new BeltaroAdministrativo();
                var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo");
                var query = @"SELECT VALOR_PARAMETRO
                                FROM LX_TCS.TCS_PARAMETRO_VALOR (NOLOCK)
                                WHERE ID_PARAMETRO = @idParam AND ID_BELTARO = @idBeltaro";

                // A null id is sent as DBNull. Under SQL Server's default ANSI_NULLS setting, "=
                // NULL" matches no row, so the query then returns null rather than failing.
                var retorno = contexto.Database.SqlQuery<string>(query,
                    new SqlParameter("@idParam", (object)idParam ?? DBNull.Value),
                    new SqlParameter("@idBeltaro", (object)idBeltaro ?? DBNull.Value)).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no meteodo ValidaEAN: {(ex.InnerException != null ? ex.InnerException.Message : ex.Message)}");
            }
        }
    }

}
