/*
 * Stores and reads invoice links (LNF_NOTA_FISCAL_VINCULO) that join an inbound invoice id to an
 * outbound one. Reads eagerly load the linked outbound invoice, all without change tracking. The
 * list queries also load its emitter, recipient and branch.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class NotaFiscalVinculoRepository : Repository, INotaFiscalVinculoRepository
    {
        public LNF_NOTA_FISCAL_VINCULO AdicionarNotaFiscalVinculo(LNF_NOTA_FISCAL_VINCULO notaFiscalVinculo)
        {
            if (notaFiscalVinculo == null) return null;

            // Marking the entry Added makes SaveChanges insert the object as new. A null argument
            // returns null without touching the context.
            DbContext.Entry(notaFiscalVinculo).State = EntityState.Added;

            DbContext.SaveChanges();

            return notaFiscalVinculo;
        }

        public LNF_NOTA_FISCAL_VINCULO ObterNotaFiscalVinculoPorId(long idNotaFiscalVinculo)
        {
            var notaFiscalVinculoEntrada = DbContext.LNF_NOTA_FISCAL_VINCULO.Include("LNF_NOTA_FISCAL_SAIDA").AsNoTracking().Where(nfVinculo => nfVinculo.ID_NOTA_FISCAL_VINCULO == idNotaFiscalVinculo).FirstOrDefault();

            return notaFiscalVinculoEntrada;
        }

        public List<LNF_NOTA_FISCAL_VINCULO> ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(long idNotaFiscalEntrada)
        {
            // Returns every link for the inbound invoice, or an empty list. Only this query also
            // loads the outbound invoice's LCF_OPERACAO_FINALIDADE.
            var notaFiscalVinculoEntrada = DbContext.LNF_NOTA_FISCAL_VINCULO
                .Include("LNF_NOTA_FISCAL_SAIDA")
                .Include("LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE")
                .Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR")
                .Include("LNF_NOTA_FISCAL_SAIDA.DESTINATARIO")
                .Include("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL")
                .AsNoTracking()
                .Where(nfVinculo => nfVinculo.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).ToList();

            return notaFiscalVinculoEntrada;
        }

        public List<LNF_NOTA_FISCAL_VINCULO> ObterNotaFiscalVinculoPorIdNotaFiscalSaida(long idNotaFiscalSaida)
        {
            // Has the same shape as the inbound lookup, but filters on ID_NOTA_FISCAL_SAIDA and
            // leaves out the operation purpose include.
            var notaFiscalVinculoEntrada = DbContext.LNF_NOTA_FISCAL_VINCULO
                .Include("LNF_NOTA_FISCAL_SAIDA")
                .Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR")
                .Include("LNF_NOTA_FISCAL_SAIDA.DESTINATARIO")
                .Include("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL")
                .AsNoTracking().Where(nfVinculo => nfVinculo.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).ToList();

            return notaFiscalVinculoEntrada;
        }
    }
}
