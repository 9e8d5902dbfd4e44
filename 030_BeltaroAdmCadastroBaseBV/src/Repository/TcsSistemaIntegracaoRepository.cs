/*
 * Looks up the description of one integration system by id with a raw SQL query on the OPL context
 * inherited from Repository. It returns null when no row matches or the column is null. After each
 * call, whether it succeeds or fails, the connection is closed and the context is cleared, so the
 * next use of DbContextOpl builds a fresh context and recomputes HasGpeconControlOpl.
 */
namespace Beltaro.Adm.CadastroBase.BV.Repository
{
    #region Usings

    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using Beltaro.Adm.CadastroBase.BV.Repository.Interface;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;

    #endregion

    public class TcsSistemaIntegracaoRepository : Repository, ITcsSistemaIntegracaoRepository
    {
        public string BuscaDescSistemaIntegracao(int? idSistemaIntegracao)
        {
            try
            {
                var SQL = @"SELECT DESC_SISTEMA_INTEGRACAO 
                                FROM LX_TCS.TCS_SISTEMA_INTEGRACAO (NOLOCK)
                                WHERE ID_SISTEMA_INTEGRACAO = @idSistemaIntegracao";

                // A null id is sent as DBNull, so the equality test matches no row and the method
                // returns null.
                var descSistemaIntegracao = DbContextOpl.Database.SqlQuery<string>(SQL,
                    new SqlParameter("@idSistemaIntegracao", (object)idSistemaIntegracao ?? DBNull.Value)).FirstOrDefault();

                if (descSistemaIntegracao != null)
                    return descSistemaIntegracao;

                return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null) DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                // The new exception's message carries only the inner exception, not the outer
                // one's message.
                throw new Exception($@"Erro no metodo BuscaDescSistemaIntegracao: {ex.InnerException}");
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null) DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }
    }
}
