/*
 * Exposes read-only queries that project database tables from DbContext into client-facing entity
 * types, as part of a WCF RIA Services DomainService. Each table has a published query and an
 * identical copy marked [Ignore] for server-side use only. Queries are returned as IQueryable, so
 * clients can add filters and the database runs them only when the results are enumerated. The
 * Clear methods build single default entities without touching the database.
 */
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    // Implements application logic as a DomainService.
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewEstoqueCalculoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a one-element list holding a new StkRomaneioItem with default field values.
        /// [Ignore] keeps it from being published as a client operation.
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            var list = new List<StkRomaneioItem>();
            list.Add(new StkRomaneioItem());
        
            return list;
        }

        /// <summary>
        /// Same pattern for LjEtlProcessoCalculaEstoque: one freshly constructed instance, no
        /// database access.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlProcessoCalculaEstoque> ClearLjEtlProcessoCalculaEstoque()
        {
            var list = new List<LjEtlProcessoCalculaEstoque>();
            list.Add(new LjEtlProcessoCalculaEstoque());
        
            return list;
        }

        /// <summary>
        /// HasSideEffects = false marks this as a plain read, which RIA Services lets clients call
        /// with GET and extend with their own filtering, sorting and paging.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // The projection copies each column into TbcFilial by hand. A column added to
            // TbcFilial stays unset unless it is mapped here and in the NoAssociations copy below.
            return from entity0 in this.DbContext.TBC_FILIAL select new TbcFilial { CodigoFilial = entity0.CODIGO_FILIAL, IdFilialPfj = entity0.ID_FILIAL_PFJ, NomeFilial = entity0.NOME_FILIAL };
        }

        /// <summary>
        /// Same projection as GetTbcFilial, but hidden from clients by [Ignore], so only server
        /// code can compose on it.
        /// </summary>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
        {
            return from entity0 in this.DbContext.TBC_FILIAL select new TbcFilial { CodigoFilial = entity0.CODIGO_FILIAL, IdFilialPfj = entity0.ID_FILIAL_PFJ, NomeFilial = entity0.NOME_FILIAL };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            // IdStkDeposito here and in StkSaldoSku is the deposit key that links a store to its
            // stock balances.
            return from entity0 in this.DbContext.LJV_LOJA select new LjvLoja { CodLoja = entity0.COD_LOJA, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdStkDeposito = entity0.ID_STK_DEPOSITO };
        }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
            return from entity0 in this.DbContext.LJV_LOJA select new LjvLoja { CodLoja = entity0.COD_LOJA, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdStkDeposito = entity0.ID_STK_DEPOSITO };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipo()
        {
            return from entity0 in this.DbContext.MVD_DOCUMENTO_TIPO select new MvdDocumentoTipo { DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO };
        }

        /// <summary>
        /// Kept in step with GetMvdDocumentoTipo; both must change together when mappings change.
        /// </summary>
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoNoAssociations()
        {
            return from entity0 in this.DbContext.MVD_DOCUMENTO_TIPO select new MvdDocumentoTipo { DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO, SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            return from entity0 in this.DbContext.LCF_OPERACAO_FINALIDADE select new LcfOperacaoFinalidade { DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE, IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE };
        }

        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            return from entity0 in this.DbContext.LCF_OPERACAO_FINALIDADE select new LcfOperacaoFinalidade { DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE, IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            // Only these four columns reach the client.
            return from entity0 in this.DbContext.STK_SALDO_SKU select new StkSaldoSku { DataAjuste = entity0.DATA_AJUSTE, IdSku = entity0.ID_SKU, IdStkDeposito = entity0.ID_STK_DEPOSITO, IdStkSaldoSku = entity0.ID_STK_SALDO_SKU };
        }
    }
} // namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
