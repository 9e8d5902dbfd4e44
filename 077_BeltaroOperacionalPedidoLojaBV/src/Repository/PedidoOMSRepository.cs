/*
 * Reads and updates orders in LX_LJV.LJV_PEDIDO, together with their delivery, service and log
 * rows, through the DbContextOpl context inherited from Repository. Queries filter orders by
 * origin, the OMS and PDV update flags, order status, process status and cancellation flag, using
 * either LINQ over entity sets or raw SQL run with Database.SqlQuery and ExecuteSqlCommand. Many
 * methods close the context's connection and set DbContextOpl to null in both catch and finally,
 * so a later call on the same instance that uses the field without ?. throws unless the field is
 * set again first. Some methods only mark an entity Modified and leave saving to a later
 * SaveChanges, while others save at once. Failures are rethrown as a plain Exception that carries
 * only the message or inner-exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Repository.Interfaces;
using Beltaro.Operacional.PedidoLoja.BV.Enums;

namespace Beltaro.Operacional.PedidoLoja.BV.Repository
{
    public partial class PedidoOMSRepository : Repository, IPedidoOMSRepository
    {
        /// <summary>
        /// Returns the distinct order ids whose three flag columns equal the arguments exactly;
        /// with the defaults it selects orders in the given status that are neither marked updated
        /// in OMS nor cancelled in OMS.
        /// </summary>
        public List<long> GetIdPedidos(StatusPedidoOMS lxStatusPedido, bool statusAtualizacaoOMS = false, bool indicaCanceladoOMS = false)
        {
            try
            {

                SqlParameter[] parameters =
                {
                    new SqlParameter("@statusAtualizacaoOMS", System.Data.SqlDbType.Bit){ Value = statusAtualizacaoOMS },
                    new SqlParameter("@lxStatusPedido", System.Data.SqlDbType.TinyInt){ Value= (byte)lxStatusPedido},
                    new SqlParameter("@indicaCanceladoOMS", System.Data.SqlDbType.Bit){ Value= indicaCanceladoOMS}
                };

                string sql = @"
                                SELECT DISTINCT P.ID_PEDIDO
	                                FROM LX_LJV.LJV_PEDIDO P (nolock)                 
	                                WHERE P.ATUALIZADO_OMS = @statusAtualizacaoOMS
		                                AND P.LX_STATUS_PEDIDO = @lxStatusPedido
		                                AND P.INDICA_CANCELADO_OMS = @indicaCanceladoOMS
                             ";

                // SqlQuery<long> maps the single selected column, and ToList runs the query while
                // the connection is still usable.
                return DbContextOpl.Database.SqlQuery<long>(sql, parameters).ToList<long>();

            }
            catch (Exception ex)
            {
                // The original exception is not attached as InnerException; only its message text
                // survives in the new exception.
                throw new Exception("Houve um erro em GetIdPedidos =>  " + ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets ATUALIZADO_OMS for the listed ids, but only on rows that still match the three
        /// search values, so a row whose status or flags changed since it was read is left as it
        /// is.
        /// </summary>
        public string AtualizarStatusPedidoOMS(bool statusAtualizado, List<long> idsPedidoOMSParaAtualizar, StatusPedidoOMS lxStatusPedidoParaPesquisa, bool statusAtualizadoPesquisa, bool indicaCanceladoOMSPesquisa)
        {
            string retorno = string.Empty;
            try
            {
                //transformar Lista dos pedidos que iremos alterar para string separada por vírgula
                var ids = string.Join(",", idsPedidoOMSParaAtualizar.Select(i => i.ToString()).ToArray());
                
                // The id list is not sent as a parameter; it is written into the SQL text below,
                // while these four values stay parameters.
                SqlParameter[] parameters =
                {
                    new SqlParameter("@statusAtualizado", System.Data.SqlDbType.Bit){ Value = statusAtualizado },
                    new SqlParameter("@statusAtualizadoPesquisa", System.Data.SqlDbType.Bit){ Value = statusAtualizadoPesquisa},
                    new SqlParameter("@lxStatusPedidoParaPesquisa", System.Data.SqlDbType.TinyInt){ Value = (byte)lxStatusPedidoParaPesquisa },
                    new SqlParameter("@indicaCanceladoOMSPesquisa", System.Data.SqlDbType.Bit){ Value = indicaCanceladoOMSPesquisa},
                };

                // The ids are longs formatted with ToString, so the IN list contains only numbers,
                // for example [10, 25] gives IN (10,25); an empty list yields IN (), which SQL
                // Server rejects, so the call throws.
                var affetedRows = DbContextOpl.Database.ExecuteSqlCommand($@"
                       UPDATE LX_LJV.LJV_PEDIDO
                          SET ATUALIZADO_OMS = @statusAtualizado
                        WHERE ID_PEDIDO IN ({ids}) 
                          AND ATUALIZADO_OMS = @statusAtualizadoPesquisa
                          AND LX_STATUS_PEDIDO = @lxStatusPedidoParaPesquisa
                          AND INDICA_CANCELADO_OMS = @indicaCanceladoOMSPesquisa
                     ", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception("Houve um erro em GetIdPedidos =>  " + ex.Message);
            }
            finally
            {
            }

            return retorno;
        }

        /// <summary>
        /// LINQ version that returns every order from origin lxOMS that is updated in PDV but not
        /// in OMS and has order status 5; if DbContextOpl is null the ?. chain returns null instead
        /// of throwing.
        /// </summary>
        public List<LJV_PEDIDO> GetPedidosEncerrados(byte lxOMS)
        {
            List<LJV_PEDIDO> retorno;

            try
            {
                List<LJV_PEDIDO> lsPedido = DbContextOpl?.LJV_PEDIDO
                                                        ?.Where(f => f.LX_PEDIDO_ORIGEM == lxOMS &&
                                                               f.ATUALIZADO_OMS == false &&
                                                               f.ATUALIZADO_PDV == true &&
                                                               f.LX_STATUS_PEDIDO == 5)
                                                        ?.ToList<LJV_PEDIDO>();



                retorno = lsPedido;
            }
            catch (Exception ex)
            {
                // InnerException can be null, and in that case the message ends after the colon
                // with no detail.
                throw new Exception($"Erro no metodo GetPedidosEncerrados: {ex.InnerException}");
            }

            return retorno;
        }

        /// <summary>
        /// Busca os pedidos que serão atualizados no oms
        /// </summary>
        /// <param name="lxOMS">Númenro referente a OMS</param>
        /// <returns>Lista De pedidos do OMS encerrados</returns>
        public List<LJV_PEDIDO> GetPedidosEncerrados(byte lxOMS, int limitador)
        {
            // The code gives order status 5 the name encerrado and writes it into the SQL text
            // below.
            const int lxStatusPedidoEncerrado = 5;

            try
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@limitador", limitador),
                };


                // TOP and the origin are written into the text, so limitador 50 gives TOP 50.
                // Orders are joined to their service items and services, and an order is kept only
                // when its latest service date belongs to a service that is not cancelled.
                // DISTINCT removes duplicates caused by several items, the process status must be
                // 0 or NULL, and sorting by DATA_REQUISICAO_PDV makes the limit take the oldest
                // requests first.
                string sql = $@"
                            SELECT DISTINCT TOP {limitador.ToString()} P.* FROM LX_LJV.LJV_PEDIDO P (NOLOCK)
                            INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I(NOLOCK) ON P.ID_PEDIDO = I.ID_PEDIDO
                            INNER JOIN LX_LJV.LJV_ATENDIMENTO A (NOLOCK) ON A.ID_ATENDIMENTO = I.ID_ATENDIMENTO
                                WHERE P.LX_PEDIDO_ORIGEM = {lxOMS.ToString()} 
                                    AND P.ATUALIZADO_OMS = 0 
                                    AND ATUALIZADO_PDV = 1 
                                    AND LX_STATUS_PEDIDO = {lxStatusPedidoEncerrado} 
		                            AND (LX_STATUS_PROCESSO = 0 OR LX_STATUS_PROCESSO IS NULL)
                                    AND INDICA_CANCELADO_OMS = 0
                                    AND A.ATENDIMENTO_CANCELADO = 0
                                    AND A.DATA_ATENDIMENTO = (SELECT MAX(A2.DATA_ATENDIMENTO) FROM LX_LJV.LJV_ATENDIMENTO A2 (NOLOCK) INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I2 (NOLOCK) ON A2.ID_ATENDIMENTO = I2.ID_ATENDIMENTO WHERE I2.ID_PEDIDO = P.ID_PEDIDO)
                            ORDER BY DATA_REQUISICAO_PDV
                    ";


                // Database.SqlQuery in Entity Framework 6 returns entities the context does not
                // track, so updating them later needs Entry(...).State to attach them.
                List<LJV_PEDIDO> retorno = DbContextOpl.Database.SqlQuery<LJV_PEDIDO>(sql).ToList<LJV_PEDIDO>();

                return retorno;
            }
            catch (Exception ex)
            {
                // Closing here and nulling the field means the finally block that follows sees a
                // null context and skips its own close.
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception($"Erro no metodo GetPedidosEncerrados: {ex.InnerException}");
            }
            finally
            {
                // Runs on the success path as well, after ToList has already filled the list, so
                // the returned orders stay usable but the repository's context is null after this
                // call.
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Same origin, flag and status-5 filters as the overload above, but only for process
        /// status exactly 3 and without the service join, so an order's service history does not
        /// affect the result.
        /// </summary>
        public List<LJV_PEDIDO> GetPedidosEncerradosErro(byte lxOMS, int limitador)
        {
            const int lxStatusPedidoEncerrado = 5;
            try
            {

                SqlParameter[] parameters =
                {
                    new SqlParameter("@limitador", limitador),
                };


                string sql = $@"
                            SELECT TOP {limitador.ToString()} * 
                              FROM LX_LJV.LJV_PEDIDO with(NOLOCK)
                             WHERE LX_PEDIDO_ORIGEM = {lxOMS.ToString()}
							   AND ATUALIZADO_OMS = 0 
                               AND ATUALIZADO_PDV = 1 
                               AND LX_STATUS_PEDIDO = {lxStatusPedidoEncerrado} 
                               AND LX_STATUS_PROCESSO = 3 
                               AND INDICA_CANCELADO_OMS = 0 
                          ORDER BY DATA_REQUISICAO_PDV";


                List<LJV_PEDIDO> retorno = DbContextOpl.Database.SqlQuery<LJV_PEDIDO>(sql).ToList<LJV_PEDIDO>();

                return retorno;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception($"Erro no metodo GetPedidosEncerrados: {ex.InnerException}");
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }


        /// <summary>
        /// Fully parameterised variant where the caller chooses every filter value and the row
        /// limit.
        /// </summary>
        public List<LJV_PEDIDO> GetPedidos(int limitador, int lxPedidoOrigem, bool atualizadoOms, bool atualizadoPdv, int lxStatusPedido, int lxStatusProcesso, bool indicaCancelado)
        {
            try
            {
                // The booleans are converted to byte 0 or 1 to compare with the bit columns; the
                // int parameters are inferred as Int.
                SqlParameter[] parameters =
                {
                    new SqlParameter("@limitador", limitador),
                    new SqlParameter("@lxPedidoOrigem", lxPedidoOrigem),
                    new SqlParameter("@atualizadoOms",Convert.ToByte(atualizadoOms)),
                    new SqlParameter("@atualizadoPdv",Convert.ToByte(atualizadoPdv)),
                    new SqlParameter("@lxStatusPedido", lxStatusPedido),
                    new SqlParameter("@lxStatusProcesso", lxStatusProcesso),
                    new SqlParameter("@indicaCancelado", Convert.ToByte(indicaCancelado))
                };

                // T-SQL needs TOP (@limitador) in parentheses for a parameter. Rows with a NULL
                // LX_STATUS_PROCESSO never match, because equality with NULL is not true.
                string sql = @"
                            SELECT TOP (@limitador) * 
                              FROM LX_LJV.LJV_PEDIDO with(NOLOCK)
                             WHERE LX_PEDIDO_ORIGEM = @lxPedidoOrigem
							   AND ATUALIZADO_OMS = @atualizadoOms
                               AND ATUALIZADO_PDV = @atualizadoPdv
                               AND LX_STATUS_PEDIDO = @lxStatusPedido 
                               AND LX_STATUS_PROCESSO = @lxStatusProcesso 
                               AND INDICA_CANCELADO_OMS = @indicaCancelado 
                          ORDER BY DATA_REQUISICAO_PDV";

                List<LJV_PEDIDO> retorno = DbContextOpl.Database.SqlQuery<LJV_PEDIDO>(sql, parameters).ToList<LJV_PEDIDO>();

                return retorno;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception($"Erro no metodo GetPedidosEncerrados: {ex.InnerException}");
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Rebuilds a comma-separated id list by parsing each piece as a long, so " 7, 12 " becomes
        /// "7,12".
        /// </summary>
        private static string FormatarIdPedidoList(string idPedidoList)
        {
            // A null or blank list is returned unchanged, which leaves the caller's IN () empty,
            // and SQL Server rejects that statement.
            if (string.IsNullOrWhiteSpace(idPedidoList))
                return idPedidoList;

            // A piece that is not a number, including an empty piece such as the one in "1,,2",
            // makes long.Parse throw inside the caller's try, so the exception is rewrapped there.
            return string.Join(",", idPedidoList.Split(',').Select(id => long.Parse(id.Trim()).ToString()));
        }

        /// <summary>
        /// Writes the given process status to every listed order and returns null on success; the
        /// formatting runs inside the try, so parse errors are reported with this method's name.
        /// </summary>
        public string AtualizaStatusProcesso(string idPedidoList, int statusProcesso)
        {
            try
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@lxStatusProcesso", statusProcesso)
                };

                string sql = $@"
                        UPDATE LX_LJV.LJV_PEDIDO
                           SET LX_STATUS_PROCESSO = @lxStatusProcesso
                         WHERE ID_PEDIDO IN ({FormatarIdPedidoList(idPedidoList)})";

                DbContextOpl.Database.ExecuteSqlCommand(sql, parameters);

                return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception("Houve um erro em AtualizaStatusProcesso =>  " + ex.Message);
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }
        /// <summary>
        /// Sets LX_TIPO_ENTREGA for the listed orders and returns null on success.
        /// </summary>
        public string AtualizaLxTipoEntrega(string idPedidoList, int LxTipoEntrega)
        {
            try
            {
                // The value is sent as text, so SQL Server converts it to the column's type when
                // it runs the update.
                SqlParameter[] parameters =
                {
                    new SqlParameter("@LxTipoEntrega", LxTipoEntrega.ToString())
                };

                string sql = $@"
                        UPDATE LX_LJV.LJV_PEDIDO
                           SET LX_TIPO_ENTREGA = @LxTipoEntrega
                         WHERE ID_PEDIDO IN ({FormatarIdPedidoList(idPedidoList)})";

                DbContextOpl.Database.ExecuteSqlCommand(sql, parameters);

                return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception("Houve um erro em AtualizaLxTipoEntrega =>  " + ex.Message);
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }
        /// <summary>
        /// Sets CHANNEL_ID for the listed orders to the given value and returns null on success.
        /// </summary>
        public string AtualizaChannelId(string idPedidoList, string channelId)
        {
            try
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@channelId", channelId)
                };

                string sql = $@"
                        UPDATE LX_LJV.LJV_PEDIDO
                           SET CHANNEL_ID  = @channelId
                         WHERE ID_PEDIDO IN ({FormatarIdPedidoList(idPedidoList)})";

                DbContextOpl.Database.ExecuteSqlCommand(sql, parameters);

                return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception("Houve um erro em AtualizaChannelId =>  " + ex.Message);
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Sets INDICA_PRONTO and ATUALIZADO_PDV to 1 together for the listed orders, with no
        /// parameters; it returns null on success.
        /// </summary>
        public string AtualizaIndicaProntoEAtualizadoPdv(string idPedidoList)
        {
            try
            {
                string sql = $@"
                        UPDATE LX_LJV.LJV_PEDIDO
                           SET INDICA_PRONTO  = 1,
                                ATUALIZADO_PDV = 1
                         WHERE ID_PEDIDO IN ({FormatarIdPedidoList(idPedidoList)})";

                DbContextOpl.Database.ExecuteSqlCommand(sql);

                return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception("Houve um erro em UpdateAtualizadoOmsEAtualizadoPdv =>  " + ex.Message);
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Consulta o banco de pedidos inconsistentes para processarmentos proximas operações como se fosse primeira vez
        /// </summary>
        public List<LJV_PEDIDO> getPedidosInconsistentesList()
        {
            List<LJV_PEDIDO> pedidoList;
            try
            {
                pedidoList = DbContextOpl.LJV_PEDIDO.Where(w =>
                        w.LX_STATUS_PEDIDO == 5 &&
                        w.ATUALIZADO_OMS == false &&
                        w.ATUALIZADO_PDV == false &&
                        w.LX_STATUS_PROCESSO != null).ToList();

                // Returns null instead of an empty list, so callers must check for null before
                // iterating.
                return (pedidoList != null && pedidoList.Count > 0) ? pedidoList : null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception($"Erro no metodo getPedidosInconsistentesList: {ex.InnerException}");
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Raw query for origin 4, status 5 and process status 1, keeping only rows whose
        /// DATA_ATUALIZACAO_STATUS is earlier than the current day.
        /// </summary>
        public List<LJV_PEDIDO> getPedidosProcessandoList()
        {
            try
            {
                DateTime dateTimeSearch = DateTime.Now;

                // The date is written as eight digits, year then month then day, in the invariant
                // culture; SQL Server reads that as midnight of the local current day, so a row
                // stamped earlier the same day is excluded.
                string sql = @"SELECT * FROM LX_LJV.LJV_PEDIDO P (nolock)
                        WHERE LX_PEDIDO_ORIGEM = 4
                            AND P.ATUALIZADO_OMS = 0
                            AND ATUALIZADO_PDV = 1
                            AND LX_STATUS_PEDIDO = 5
                            AND LX_STATUS_PROCESSO = 1
                            AND DATA_ATUALIZACAO_STATUS < '" + dateTimeSearch.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"'
                                ORDER BY DATA_REQUISICAO_PDV";

                List<LJV_PEDIDO> pedidoList = DbContextOpl.Database.SqlQuery<LJV_PEDIDO>(sql).ToList();

                // As in getPedidosInconsistentesList, an empty result comes back as null.
                if (pedidoList != null && pedidoList.Count > 0)
                    return pedidoList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
                throw new Exception($"Erro no metodo getPedidosProcessandoList: {ex.InnerException}");
            }
            finally
            {
                if (DbContextOpl?.Database?.Connection != null)
                    DbContextOpl.Database.Connection.Close();
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// Returns the first delivery row for the order, or null when none exists; the query has no
        /// ordering, so if there are several rows, which one comes back is not defined. This method
        /// leaves the context open.
        /// </summary>
        public LJV_PEDIDO_ENTREGA GetPedidoEntregaByID(long idPedido)
        {
            LJV_PEDIDO_ENTREGA retorno;

            try
            {                
                var pedidoEntrega = DbContextOpl?.LJV_PEDIDO_ENTREGA
                                                 ?.Where(f => f.ID_PEDIDO == idPedido)
                                                 ?.FirstOrDefault();

                retorno = pedidoEntrega;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo GetPedidoEntregaByID: {ex.InnerException}");
            }

            return retorno;
        }

        public List<LJV_PEDIDO_ENTREGA> GetPedidoEntregaListByID(List<long> idPedidoList)
        {
            List<LJV_PEDIDO_ENTREGA> retorno;

            try
            {   
                // Contains on the list becomes an IN filter in the generated SQL, so one query
                // loads the delivery rows for all the ids.
                var pedidoEntregaList = DbContextOpl?.LJV_PEDIDO_ENTREGA
                                                    ?.Where(f => idPedidoList.Contains(f.ID_PEDIDO))
                                                    ?.ToList();
                retorno = pedidoEntregaList;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo GetPedidoEntregaByID: {ex.InnerException}");
            }

            return retorno;

        }

        /// <summary>
        /// Reads ID_FULFILLMENT from the first delivery row of the order; it returns null when
        /// there is no row or the column is null.
        /// </summary>
        public string GetIdFulfillmentByIdPedido(long idPedido)
        {
            string retorno;

            try
            {
                string idFulfillment = DbContextOpl?.LJV_PEDIDO_ENTREGA
                                                 ?.Where(f => f.ID_PEDIDO == idPedido)
                                                 ?.FirstOrDefault()
                                                 ?.ID_FULFILLMENT;

                retorno = idFulfillment;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo GetIdFulfillmentByIdPedido: {ex.InnerException}");
            }

            return retorno;
        }

        /// <summary>
        /// Adds a timestamped log row and saves it at once; a null or empty log or an id of 0 or
        /// less is skipped without any error.
        /// </summary>
        public void GravaLogPedido(long idPedido, string log)
        {
            try
            {
                if (!String.IsNullOrEmpty(log) && idPedido > 0)
                {
                    LJV_PEDIDO_LOG pedidoLog = new LJV_PEDIDO_LOG();
                    pedidoLog.DATA_HORA = DateTime.Now;
                    pedidoLog.ID_PEDIDO = idPedido;
                    pedidoLog.DESCRICAO = log;
                    DbContextOpl.Entry(pedidoLog).State = System.Data.Entity.EntityState.Added;
                    // SaveChanges also writes any other pending changes in the context, such as
                    // entities marked Modified earlier by the IndicaFalha methods.
                    DbContextOpl.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo GravaLogPedido: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Only marks the entity Modified; nothing reaches the database until a later SaveChanges,
        /// for example through PedidoUpdate or GravaLogPedido.
        /// </summary>
        public void IndicaFalhaStatusOMSTrue(LJV_PEDIDO pedido)
        {
            try
            {
                pedido.INDICA_FALHA_STATUS_OMS = true;
                // Setting the state attaches an untracked entity, such as one loaded by SqlQuery,
                // and marks all of its properties modified, so the eventual save writes every
                // column.
                DbContextOpl.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo IndicaFalhaStatusOMSTrue: {ex.InnerException}");
            }
        }

        public void IndicaFalhaStatusOMSFalse(LJV_PEDIDO pedido)
        {
            try
            {
                pedido.INDICA_FALHA_STATUS_OMS = false;
                DbContextOpl.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo IndicaFalhaStatusOMSFalse: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Same behaviour as the two IndicaFalha methods with the flag value chosen by the caller;
        /// it defaults to false.
        /// </summary>
        public void AtualizarIndicaFalhaOMS(LJV_PEDIDO pedido, bool status = false)
        {
            try
            {
                pedido.INDICA_FALHA_STATUS_OMS = status;
                DbContextOpl.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo AtualizarStatusFalhaOMS: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Changes the property and saves without setting the entry state, so the change is
        /// detected only when this context already tracks the entity; an order loaded through
        /// SqlQuery would not be written.
        /// </summary>
        public void IndicaCanceladoOmsUpdate(LJV_PEDIDO pedido)
        {
            try
            {
                pedido.INDICA_CANCELADO_OMS = true;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo IndicaCanceladoOmsUpdate: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Saves the ATUALIZADO_OMS change in the same way, and it is likewise written only for an
        /// entity this context tracks.
        /// </summary>
        public void IndicaAtualizadoOmsUpdate(LJV_PEDIDO pedido, bool status)
        {
            try
            {
                pedido.ATUALIZADO_OMS = status;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo IndicaAtualizadoOmsUpdate: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Stamps DATA_ATUALIZACAO_STATUS with the current time before a full-row save; this is the
        /// column that getPedidosProcessandoList compares against the start of the day.
        /// </summary>
        public void PedidoUpdate(LJV_PEDIDO pedido)
        {
            try
            {
                pedido.DATA_ATUALIZACAO_STATUS = DateTime.Now;
                DbContextOpl.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo PedidoUpdate: {ex.InnerException}");
            }
        }

        /// <summary>
        /// Resets the process status to 0, a value the limited GetPedidosEncerrados query accepts,
        /// so the order can be selected there again if its other conditions still hold.
        /// </summary>
        public void PedidoUpdateStatusProcesso(LJV_PEDIDO pedido)
        {
            try
            {
                pedido.LX_STATUS_PROCESSO = 0;
                DbContextOpl.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro no metodo PedidoUpdateStatusProcesso: {ex.InnerException}");
            }
        }
    }
}
