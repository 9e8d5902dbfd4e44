namespace Beltaro.Opl.Estoque.Inventario.BV.Repository
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Tabela preço repositório
    /// </summary>
    public class TabelaPrecoRepository : Repository, ITabelaPrecoRepository
    {
        /// <summary>
        /// Faz a query para achar a tabela de preço pelo codigo
        /// </summary>
        /// <param name="codTabPreco">codigo da tabela de preço</param>
        /// <returns>A itabela de preço encontrada, retorna null se não encontrar nada</returns>
        public PRD_TABELA_PRECO GetTabelaPreco(string codTabPreco)
        {
            try
            {
                // This initial object is always replaced by the query result, so a code that is
                // not found still returns null.
                var result = new PRD_TABELA_PRECO();
                string sqlRequest = @"
                SELECT *
                FROM    
                    LX_PRD.PRD_TABELA_PRECO (NOLOCK)
                WHERE   
                    COD_TABELA_PRECO = @codTabPreco AND
                    INATIVO = 0
                ";

                // A null code is sent as an empty string, so the query runs and can only match a
                // table whose code is empty. Only active tables are searched, and when there are
                // several matches the first row returned is used.
                result = DbContextOpl.Database.SqlQuery<PRD_TABELA_PRECO>(sqlRequest, new SqlParameter("@codTabPreco", (object)codTabPreco ?? string.Empty)).FirstOrDefault();

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
