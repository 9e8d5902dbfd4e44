/*
 * Reads the latest price history entry per SKU for one price table, filial and loja.
 * SkusPrecoHistorico turns the SKU list into an integer IN list with MontaListaSkus, binds the
 * other values as parameters and maps each row onto SkuPrecoHistoricoItem through DbContextOpl.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Repository
{
    
    using Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface;
    using Beltaro.Opl.Estoque.Inventario.BV.Rules;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;
    /// <summary>
    ///Etiqueta preco Repositório
    /// </summary>
    public class SkuPrecoHistorico : Repository, ISkuPrecoHistorico
    {
        /// <summary>
        /// Returns the most recent price history row per SKU for the given price table, filial and
        /// loja. A null filial or loja becomes DBNull and matches rows whose column is NULL.
        /// </summary>
        public List<SkuPrecoHistoricoItem> SkusPrecoHistorico(string skusQuery, int? idFilial, int? idLoja, int idTabPreco)
        {
            try
            {
                var listaHistoricoPreco = new List<SkuPrecoHistoricoItem>();
                // The list is normalised by the same code as in RemarcacaoPrecoRepository, so
                // "(1,'2')" becomes "(1, 2)".
                string listaSkus = MontaListaSkus(skusQuery);
                SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@idTabPreco", SqlDbType.Int) { Value = idTabPreco },
                    new SqlParameter("@idFilial", SqlDbType.Int) { Value = (object)idFilial ?? DBNull.Value },
                    new SqlParameter("@idLoja", SqlDbType.Int) { Value = (object)idLoja ?? DBNull.Value },
                };
                // Unlike a plain equality test, the IS NULL pairs let a null filial or loja select
                // rows where that column is NULL. ROW_NUMBER per ID_SKU then keeps only the row
                // with the newest DATA_SKU_PRECO, and no paging is applied.
                string sqlRequest = string.Format(@"
                    SELECT * 
                    FROM (
	                    SELECT 
		                    ID_SKU,
		                    PRECO,
		                    ID_TAB_PRECO,
		                    ID_FILIAL_PFJ,
		                    ID_LOJA,
		                    DATA_SKU_PRECO,
		                    ROW_NUMBER() OVER(PARTITION BY ID_SKU ORDER BY DATA_SKU_PRECO DESC) AS LINHA
	                    FROM LX_PRD.PRD_SKU_PRECO_HISTORICO
	                    WHERE 
		                    ID_SKU IN {0}
		                    AND ID_TAB_PRECO = @idTabPreco
		                    AND (ID_FILIAL_PFJ = @idFilial OR (@idFilial IS NULL AND ID_FILIAL_PFJ IS NULL))
		                    AND (ID_LOJA = @idLoja OR (@idLoja IS NULL AND ID_LOJA IS NULL))
                    ) AS X
                    WHERE LINHA = 1
                    ORDER BY ID_SKU DESC
                ", listaSkus);
                // ToList executes the query inside the try, so SQL errors reach the catch.
                listaHistoricoPreco = DbContextOpl.Database.SqlQuery<SkuPrecoHistoricoItem>(sqlRequest, parameters).ToList();
                return listaHistoricoPreco;
            }
            catch (Exception ex)
            {
                // Wraps any error, including parse failures of the SKU list, in a new Exception
                // whose message carries this fixed prefix.
                throw new Exception("Hove um erro em GetPrdSkuProdutoPorSkus paginado, " + ex.Message + " ");
            }
        }

        private static string MontaListaSkus(string skusQuery)
        {
            // Removes outer parentheses and the quotes around each comma-separated entry, then
            // parses the entry as an invariant-culture integer; parsing runs lazily when the list
            // is joined below.
            IEnumerable<int> idSkus = (skusQuery ?? string.Empty).Trim().TrimStart('(').TrimEnd(')')
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => int.Parse(s.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture));
            return "(" + string.Join(", ", idSkus.Select(id => id.ToString(CultureInfo.InvariantCulture))) + ")";
        }
    }
}
