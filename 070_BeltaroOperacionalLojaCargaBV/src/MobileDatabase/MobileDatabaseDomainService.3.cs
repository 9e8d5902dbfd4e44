/*
 * Exposes two read-only queries that turn database rows into flat transfer objects. The first
 * copies the batch table's columns with no navigation data; the second pairs each step row with
 * its parent file row to take the parent key. Both return deferred queries, so the caller's
 * filters and paging compose into the database query and nothing runs until enumeration.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method out of the operations the domain service exposes
        /// to clients.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // The projection is translated into the database query, so only these eleven columns
            // are selected.
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            return query;
        }

        /// <summary>
        /// HasSideEffects set to false lets clients send this query as a plain GET request.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep()
        {
            var query = from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.LJV_LOTE_BANCO_LOJA_ARQUIVO
                        };
            // The parent file key is read through the navigation pair rather than from a column on
            // the step row.
            var query2 = query.Select(p => new LjvLoteBancoLojaArquivoStep
            {
                DataHoraFim = p.entity0.DATA_HORA_FIM,
                DataHoraInicio = p.entity0.DATA_HORA_INICIO,
                Descricao = p.entity0.DESCRICAO,
                Error = p.entity0.ERROR,
                IdLjvLoteBancoLojaArquivo = p.entity0Al1.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                IdLjvLoteBancoLojaArquivoStep = p.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP,
                StatusProcesso = p.entity0.STATUS_PROCESSO
            });
            return query2;
        }
    }
    
}
