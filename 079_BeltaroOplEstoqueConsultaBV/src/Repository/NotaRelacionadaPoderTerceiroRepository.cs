/*
 * For one stock romaneio item, looks up the romaneios it is related to through the item relation
 * table. Each row carries the related romaneio's invoice number, series, emission date, operation
 * purpose and a quantity. Both methods run nearly the same raw SQL through Entity Framework, which
 * maps columns to properties by alias. The first uses a caller-supplied context and returns a
 * query that has not run yet; the second uses the inherited DbContextOpl and materializes a list.
 * They differ in the quantity column: the first reads it from the relation row, the second from
 * the related item.
 */
using System.Linq; 
using System.Collections.Generic;
using System.Data.SqlClient;
using Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository
{
    public class NotaRelacionadaPoderTerceiroRepository : Repository, INotaRelacionadaPoderTerceiroRepository
    {
        public IQueryable<StkRomaneioReferenciado> obterNotaRelacionadaPoderTerceiroProdutoQueryable(BeltaroOperacional context, long idStkRomaneioItem)
        {
            // Starts from the item whose ID matches and requires its romaneio to have an NF row.
            // It then follows relation rows where that item is the related side, to the other
            // item, its romaneio and that romaneio's NF. OPF is an inner join on ROM_REL, and the
            // WHERE requires ROM_REL's status to be 3, so rows where the left joins found nothing
            // are dropped. Several NF rows on either romaneio multiply the output rows. NOLOCK
            // lets uncommitted data be read.
            string query = @"SELECT 
                                ROM_REL.ID_STK_ROMANEIO AS IdStkRomaneio, 
                                ROM_REL.NUMERO_ROMANEIO AS NumeroRomaneio,
                                RNF_REL.NF_NUMERO AS NfNumero, 
                                RNF_REL.DATA_EMISSAO AS DataEmissao,
                                RNF_REL.NF_SERIE AS NfSerie,
                                OPF.ID_OPERACAO_FINALIDADE AS IdOperacaoFinalidade, 
                                OPF.DESC_OPERACAO_FINALIDADE AS DescOperacaoFinalidade,
                                RIL.QTDE_ROMANEIO_ITEM AS QtdeRomaneioItem
                            FROM LX_STK.STK_ROMANEIO ROM WITH (NOLOCK)
                            JOIN LX_STK.STK_ROMANEIO_ITEM RI WITH (NOLOCK) ON ROM.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO
                            JOIN LX_STK.STK_ROMANEIO_NF RNF WITH (NOLOCK) ON ROM.ID_STK_ROMANEIO = RNF.ID_STK_ROMANEIO
                            LEFT JOIN LX_STK.STK_ROMANEIO_ITEM_RELACAO RIL WITH (NOLOCK) ON RIL.ID_STK_ROMANEIO_ITEM_RELACIONADO = RI.ID_STK_ROMANEIO_ITEM
                            LEFT JOIN LX_STK.STK_ROMANEIO_ITEM ITEM_REL WITH (NOLOCK) ON RIL.ID_STK_ROMANEIO_ITEM = ITEM_REL.ID_STK_ROMANEIO_ITEM
                            LEFT JOIN LX_STK.STK_ROMANEIO ROM_REL WITH (NOLOCK) ON ROM_REL.ID_STK_ROMANEIO = ITEM_REL.ID_STK_ROMANEIO
                            LEFT JOIN LX_STK.STK_ROMANEIO_NF RNF_REL WITH (NOLOCK) ON RNF_REL.ID_STK_ROMANEIO = ROM_REL.ID_STK_ROMANEIO
                            JOIN LX_LCF.LCF_OPERACAO_FINALIDADE OPF WITH (NOLOCK) ON ROM_REL.ID_OPERACAO_FINALIDADE = OPF.ID_OPERACAO_FINALIDADE
                            WHERE ri.ID_STK_ROMANEIO_ITEM = @idStkRomaneioItem AND ROM_REL.LX_STATUS_ROMANEIO = 3";

            // SqlQuery is deferred and is not an IQueryable, so AsQueryable wraps it in an
            // in-memory query. The SQL runs on each enumeration, and any further LINQ filters
            // apply only after all rows are fetched.
            var result = context.Database.SqlQuery<StkRomaneioReferenciado>(query, new SqlParameter("@idStkRomaneioItem", idStkRomaneioItem))?.AsQueryable();

            return result;
        }

        public List<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.NotaRelacionadaPoderTerceiro> obterNotaRelacionadaPoderTerceiroProduto(long idStkRomaneioItem) 
        {
            List<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.NotaRelacionadaPoderTerceiro> rList = new List<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.NotaRelacionadaPoderTerceiro>();
            try
            {
                string query = @"SELECT 
                                    ROM_REL.ID_STK_ROMANEIO AS IdStkRomaneio, 
	                                ROM_REL.NUMERO_ROMANEIO AS NumeroRomaneio,
                                    RNF_REL.NF_NUMERO AS NfNumero, 
                                    RNF_REL.DATA_EMISSAO AS DataEmissao,
	                                RNF_REL.NF_SERIE AS NfSerie,
	                                OPF.ID_OPERACAO_FINALIDADE IdOperacaoFinalidade, 
                                    OPF.DESC_OPERACAO_FINALIDADE AS DescOperacaoFinalidade,
	                                ITEM_REL.QTDE_ROMANEIO_ITEM AS QtdeRomaneioItem
                                FROM LX_STK.STK_ROMANEIO ROM WITH (NOLOCK)
                                JOIN LX_STK.STK_ROMANEIO_ITEM RI WITH (NOLOCK) ON ROM.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO
                                JOIN LX_STK.STK_ROMANEIO_NF RNF WITH (NOLOCK) ON ROM.ID_STK_ROMANEIO = RNF.ID_STK_ROMANEIO
                                LEFT join LX_STK.STK_ROMANEIO_ITEM_RELACAO RIL WITH (NOLOCK) ON RIL.ID_STK_ROMANEIO_ITEM_RELACIONADO = RI.ID_STK_ROMANEIO_ITEM
                                LEFT JOIN LX_STK.STK_ROMANEIO_ITEM ITEM_REL WITH (NOLOCK) ON RIL.ID_STK_ROMANEIO_ITEM = ITEM_REL.ID_STK_ROMANEIO_ITEM
                                LEFT JOIN LX_STK.STK_ROMANEIO ROM_REL WITH (NOLOCK) ON ROM_REL.ID_STK_ROMANEIO = ITEM_REL.ID_STK_ROMANEIO
                                LEFT JOIN LX_STK.STK_ROMANEIO_NF RNF_REL WITH (NOLOCK) ON RNF_REL.ID_STK_ROMANEIO = ROM_REL.ID_STK_ROMANEIO
                                JOIN LX_LCF.LCF_OPERACAO_FINALIDADE OPF WITH (NOLOCK) ON ROM_REL.ID_OPERACAO_FINALIDADE = OPF.ID_OPERACAO_FINALIDADE
                                WHERE ri.ID_STK_ROMANEIO_ITEM = @idStkRomaneioItem AND ROM_REL.LX_STATUS_ROMANEIO = 3";

                // ToList runs the query immediately against the inherited operational context.
                rList = DbContextOpl.Database.SqlQuery<Beltaro.Opl.Estoque.Consulta.BV.DomainApp.NotaRelacionadaPoderTerceiro>(query, new SqlParameter("@idStkRomaneioItem", idStkRomaneioItem)).ToList();

                // An empty result is returned as null, so callers must check for null rather than
                // for a zero Count.
                if (rList != null && rList.Count > 0)
                    return rList;

                return null;
            }
            catch (System.Exception ex)
            {
                // The original exception's full text, stack trace included, is folded into the new
                // message. The original exception is not attached as InnerException.
                throw new System.Exception("Ocorreu um erro em getNotaRelacionadaPoderTerceiroProduto. \n Erro: " + ex);
            }
            finally
            {
                
            }
        }

    }
}
