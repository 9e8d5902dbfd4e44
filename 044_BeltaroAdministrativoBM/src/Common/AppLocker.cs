/*
 * Takes and releases SQL Server application locks by running T-SQL batches through the caller's
 * database context. Both methods name the lock resource with AppLockerModel.GetAppLocker, which
 * appends the concatenated ids to the table name: table Cigarro with ids 12 and 345 gives
 * Cigarro12345. Both return a SqlAppLock holding a result code and a Portuguese message. The lock
 * owner is the session, so the release must run in the same database session that took the lock.
 */
using System.Text;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Administrativo.BM.Common
{
	public class AppLocker
	{
		/// <summary>
		/// Calls sp_getapplock only when APPLOCK_TEST reports that an exclusive session lock could
		/// be granted right now; otherwise it returns -4 without waiting. Any exception becomes a
		/// -999 result rather than being thrown.
		/// </summary>
		public SqlAppLock ValidationAppLock(BeltaroAdministrativo contexto, AppLockerModel appLockerModel)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("DECLARE @result INT = 0");
			sql.AppendLine("");
			sql.AppendLine("IF APPLOCK_TEST('public', @APP_RESOURCE, 'Exclusive', 'Session') = 1");
			sql.AppendLine("    EXEC @result = sp_getapplock @DbPrincipal = 'Public', @Resource = @APP_RESOURCE, @LockMode = 'Exclusive',  @LockOwner = 'Session'");
			sql.AppendLine("ELSE");
			sql.AppendLine("    SET @result = -4");
			sql.AppendLine("");
			sql.AppendLine("SELECT     @result AS NumberError,");
			// Codes 0 and 1 mean the lock was taken. Any code not listed here leaves MessageError
			// NULL, because the innermost CASE has no ELSE.
			sql.AppendLine("           CASE WHEN @result = 0 THEN 'O bloqueio foi concedido com sucesso de forma síncrona.' ELSE");
			sql.AppendLine("           CASE WHEN @result = 1 THEN 'O bloqueio foi concedido com sucesso após outros bloqueios incompatíveis terem sido liberados.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -1 THEN 'A solicitação de bloqueio expirou.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -2 THEN 'A solicitação de bloqueio foi cancelada.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -3 THEN 'A solicitação de bloqueio foi selecionada como uma vítima de deadlock.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -4 THEN 'Não foi possível obter o bloqueio porque o processo foi bloqueado por outra sessão.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -999 THEN 'Indica uma validação de parâmetro ou outro erro de chamada.' END END END END END END END AS MessageError");

			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@APP_RESOURCE", appLockerModel.GetAppLocker()),
			};

			SqlAppLock sqlAppLock = new SqlAppLock();

			try
			{
				sqlAppLock = contexto.Database.SqlQuery<SqlAppLock>(sql.ToString(), parameters).FirstOrDefault();

			}
			catch (System.Exception ex)
			{
				sqlAppLock = new SqlAppLock()
				{
					NumberError = -999,
					MessageError = string.Format("ValidationAppLock => Erro: {0}", ex.Message)
				};
			}

			return sqlAppLock;
		}

		/// <summary>
		/// APPLOCK_MODE returns NoLock when this session holds nothing on the resource, and that
		/// case is reported as 1. Exceptions again become -999.
		/// </summary>
		public SqlAppLock ReleaseAppLock(BeltaroAdministrativo contexto, AppLockerModel appLockerModel)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("DECLARE @result INT = 0");
			sql.AppendLine("");
			sql.AppendLine("IF APPLOCK_MODE('public', @APP_RESOURCE, 'Session') <> 'NoLock'");
			sql.AppendLine("  EXEC @result = sp_releaseapplock @DbPrincipal = 'Public', @Resource = @APP_RESOURCE, @LockOwner = 'Session'");
			sql.AppendLine("ELSE");
			sql.AppendLine("    SET @result = 1");
			sql.AppendLine("");
			sql.AppendLine("SELECT     @result AS NumberError,");
			sql.AppendLine("           CASE WHEN @result = 0 THEN 'O bloqueio foi liberado com êxito.' ELSE");
			sql.AppendLine("           CASE WHEN @result = 1 THEN 'Não existe bloqueio para ser liberado.' ELSE");
			sql.AppendLine("           CASE WHEN @result = -999 THEN 'Indica validação de parâmetro ou outro erro de chamada.' END END END AS MessageError");

			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@APP_RESOURCE", appLockerModel.GetAppLocker())
			};

			SqlAppLock sqlAppLock = new SqlAppLock();

			try
			{
				sqlAppLock = contexto.Database.SqlQuery<SqlAppLock>(sql.ToString(), parameters).FirstOrDefault();

			}
			catch (System.Exception ex)
			{
				sqlAppLock = new SqlAppLock()
				{
					NumberError = -999,
					MessageError = string.Format("ReleaseAppLock => Erro: {0}", ex.Message)
				};
			}

			return sqlAppLock;
		}
	}
}
