/*
 * Fetches the current price markdowns for a set of SKUs under one price table and store scope, one
 * page at a time. BuscaRemarcacao first normalises the caller's SKU list through MontaListaSkus.
 * It then embeds that list and today's date in a raw SQL text, binds the remaining values as
 * parameters and maps the rows through the lazily built DbContextOpl.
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
    /// Remarcação Repositório
    /// </summary>
    public class RemarcacaoPrecoRepository: Repository, IRemarcacaoPrecoRepository
    {
        /// <summary>
        /// Busca remarcações de preço correspondentes aos SKUs e filial consultados.
        /// </summary>
        /// <param name="skusQuery">SKUs consultados.</param>
        /// <param name="idTabPreco">ID da tabela de preço.</param>
        /// <param name="idFilialPfj">ID da filial.</param>
        /// <param name="idLoja">ID de loja.</param>
        /// <param name="skip">Página.</param>
        /// <param name="take">Quantidade.</param>
        /// <returns>Remarcações correspondentes.</returns>
        public List<RemarcacaoRomaneioItem> BuscaRemarcacao(string skusQuery, int idTabPreco, int? idFilialPfj, int? idLoja, int skip, int take)
        {
            try
            {
                List<RemarcacaoRomaneioItem> remarcacoes = new List<RemarcacaoRomaneioItem>();
                // The same normalised list is inserted twice below, once for the markdown SKU and
                // once for the price history SKU.
                string listaSkus = MontaListaSkus(skusQuery);
                SqlParameter take_parameter = new SqlParameter("@take", SqlDbType.Int, 10) { Value = take };
                SqlParameter skip_parameter = new SqlParameter("@skip", SqlDbType.Int, 10) { Value = skip };
                // A null filial or loja becomes DBNull, and in the scope filter an equality
                // against NULL is never true, so that branch then matches nothing and only the
                // other conditions can admit a row.
                SqlParameter[] parameters = new SqlParameter[] {
                take_parameter,
                skip_parameter,
                new SqlParameter("@idTabPreco", SqlDbType.Int) { Value = idTabPreco },
                new SqlParameter("@idFilialPfj", SqlDbType.Int) { Value = (object)idFilialPfj ?? DBNull.Value },
                new SqlParameter("@idLoja", SqlDbType.Int) { Value = (object)idLoja ?? DBNull.Value },
                 };
                // ROW_NUMBER keeps, per SKU and article, only the markdown with the latest start
                // date. SR.ID_SKU IS NULL lets article-wide markdowns through, and the price
                // history join still ties them to the requested SKUs. Markdowns that ended before
                // today's local date, inactive ones, and ones outside the filial, loja or ID_PAIS
                // 1 are dropped. OFFSET treats skip as a row count, so skip 20 with take 10
                // returns rows 21 to 30 in ID_SKU descending order.
                string sqlRequest = string.Format(@"
                    -- declare @take int = 10
                    -- declare @skip int = 0

                    SELECT *
                    FROM (
						SELECT
		                    R.ID_REMARCACAO,
		                    R.DATA_FIM_VIGENCIA,
		                    SR.ID_SKU,
                            SR.ID_ARTIGO,
		                    R.ID_TAB_PRECO,
		                    SR.PRECO,
		                    R.DATA_INI_VIGENCIA,
		                    ROW_NUMBER() OVER(PARTITION BY SR.ID_SKU, SR.ID_ARTIGO ORDER BY R.DATA_INI_VIGENCIA DESC) AS LINHA
						FROM 
                            LX_PRD.PRD_SKU_REMARCACAO SR WITH (NOLOCK)
                            INNER JOIN LX_PRD.PRD_REMARCACAO R WITH (NOLOCK)
			                    ON R.ID_REMARCACAO = SR.ID_REMARCACAO
                            INNER JOIN LX_PRD.PRD_SKU_PRECO_HISTORICO PH WITH (NOLOCK)
                                ON SR.ID_ARTIGO = PH.ID_ARTIGO
				                    AND SR.ID_PRD_SKU_REMARCACAO = PH.ID_PRD_SKU_REMARCACAO
                                    AND R.ID_TAB_PRECO = PH.ID_TAB_PRECO
						WHERE
		                    (SR.ID_SKU IN {0} OR SR.ID_SKU IS NULL)
                            AND PH.ID_SKU IN {1}
		                    AND R.ID_TAB_PRECO = @idTabPreco
                            AND (R.DATA_FIM_VIGENCIA IS NULL OR R.DATA_FIM_VIGENCIA >= '{2}')
		                    AND R.INATIVO = 0
		                    AND (R.ID_FILIAL_PFJ = @idFilialPfj OR R.ID_LOJA = @idLoja OR R.ID_PAIS = 1)
						GROUP BY
		                    R.ID_REMARCACAO,
		                    PH.PRECO,
                            R.DATA_FIM_VIGENCIA,
                            R.DATA_INI_VIGENCIA,
                            SR.ID_SKU,
                            SR.ID_ARTIGO,
                            R.ID_TAB_PRECO,
                            SR.PRECO,
		                    SR.ID_PRD_SKU_REMARCACAO,
                            R.DATA_CRIACAO,
		                    PH.DATA_SKU_PRECO
                    ) AS T
                    WHERE linha = 1
                    ORDER BY ID_SKU DESC, ID_ARTIGO
                    OFFSET(@skip) ROWS
                    FETCH NEXT @take ROWS ONLY
                ", listaSkus, listaSkus, DateTime.Now.ToString("yyyy-MM-dd"));
                // Columns map to RemarcacaoRomaneioItem properties by name, and ToList runs the
                // query at once so that failures surface inside the try.
                remarcacoes = DbContextOpl.Database.SqlQuery<RemarcacaoRomaneioItem>(sqlRequest, parameters).ToList();
                return remarcacoes;
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed SKU entry, is rethrown as a plain Exception
                // carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        private static string MontaListaSkus(string skusQuery)
        {
            // Strips leading and trailing parentheses, splits on commas, drops empty pieces and
            // quotes, and parses each entry with the invariant culture; a non-numeric entry raises
            // FormatException when the list is joined below.
            IEnumerable<int> idSkus = (skusQuery ?? string.Empty).Trim().TrimStart('(').TrimEnd(')')
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => int.Parse(s.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture));
            // Only parsed integers reach the SQL text: "('12', 7 ,'30')" becomes "(12, 7, 30)",
            // and a null or blank input becomes "()".
            return "(" + string.Join(", ", idSkus.Select(id => id.ToString(CultureInfo.InvariantCulture))) + ")";
        }
    }
}
