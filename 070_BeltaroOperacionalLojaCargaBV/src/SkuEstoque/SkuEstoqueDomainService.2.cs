/*
 * Projects rows of two database tables into entity types and returns them as composable queries,
 * so nothing runs until a caller enumerates them or adds filters, which the LINQ provider then
 * folds into one database query. Two methods are marked Ignore, so the domain service does not
 * publish them as client operations; only the lot query is exposed.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    public partial class SkuEstoqueDomainService
    {
        /// <summary>
        /// IdSku is read through the PRD_SKU_PRODUTO navigation, so the provider translates it into
        /// a join rather than reading a column of STK_SALDO_SKU itself; only the two key fields are
        /// filled.
        /// </summary>
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            return from entity0 in
                this.DbContext.STK_SALDO_SKU
                select new StkSaldoSku { IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU, IdStkSaldoSku = entity0.ID_STK_SALDO_SKU };
        }
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which lets clients issue it as
        /// an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)] 
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return from entity0 in
                this.DbContext.LJV_LOTE_BANCO_LOJA
                select new LjvLoteBancoLoja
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
                };
        }
        /// <summary>
        /// Same projection as the exposed query, field for field; a mapping change made in one must
        /// be repeated here to keep them equal.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return from entity0 in
                this.DbContext.LJV_LOTE_BANCO_LOJA
                select new LjvLoteBancoLoja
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
                };
        }
    }
}
