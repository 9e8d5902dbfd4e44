/*
 * Reads a store order's log rows and a configured day count for order log generation.
 * BuscaPedidoLog runs raw SQL through the administrative context inherited from Repository, so its
 * first call creates that context with a 180-second command timeout. Both methods rethrow any
 * failure as a plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data
{
    public class BuscaParametroRepository : Repository, IBuscaParametroRepository
    {
        #region Métodos Públicos

        /// <summary>
        /// Retorna lista de log de pedido de loja.
        /// </summary>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public List<LJV_PEDIDO_LOG> BuscaPedidoLog(long idPedido)
        {
            List<LJV_PEDIDO_LOG> listaPedidoLog = null;

            try
            {
                // NOLOCK reads without waiting on locks and may return uncommitted rows; ordering
                // by DATA_HORA gives the log chronologically.
                string sql = @"
                                SELECT *
                                FROM    
                                    LX_LJV.LJV_PEDIDO_LOG (NOLOCK)
                                WHERE   
                                    ID_PEDIDO = @idPedido
                                ORDER BY DATA_HORA
                            ";

                // ToList runs the query right here, so database errors are raised inside the try;
                // result columns map to LJV_PEDIDO_LOG properties by name.
                listaPedidoLog = DbContext.Database.SqlQuery<LJV_PEDIDO_LOG>(sql, new SqlParameter("@idPedido", idPedido)).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return listaPedidoLog;
        }
        /// <summary>
        /// Busca quantidade de dias a considerar para geração de log de pedido
        /// </summary>
        /// <returns></returns>
        public int BuscaParametroQtdDiasGeraLogPedido()
        {
            int qtdDias = 0;

            try
            {
                // The key must match the stored parameter name.
                qtdDias = BeltaroParameters.GetParameter<int>("QTDE_DIAS_GERA_LOG_PEDIDO");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return qtdDias;
        }

        #endregion
    }
}
