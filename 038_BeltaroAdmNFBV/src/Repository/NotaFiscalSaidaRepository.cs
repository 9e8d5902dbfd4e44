/*
 * Reads outbound invoices (LNF_NOTA_FISCAL_SAIDA) by DANFE key, by key plus operation purpose, or
 * by id, optionally loading their items or XML rows. Unlike the item and invoice repositories
 * above, none of these methods resets DbContext.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class NotaFiscalSaidaRepository : Repository, INotaFiscalSaidaRepository
    {
        public List<LNF_NOTA_FISCAL_SAIDA> ObterNotaFiscalSaidaPorChave(List<string> chaveNf)
        {
            // The key list becomes an SQL IN filter, so an empty list matches nothing and returns
            // an empty list.
            var queryNotaFiscalSaida = DbContext.LNF_NOTA_FISCAL_SAIDA.Where(n => chaveNf.Contains(n.NF_DANFE_CHAVE));

            return queryNotaFiscalSaida.ToList();
        }

        public List<LNF_NOTA_FISCAL_SAIDA> ObterNotaFiscalSaidaPorChaveEOperacaoFinalidade(List<string> chaveNf, List<int> IdOperacaoFinalidade)
        {
            var queryNotaFiscalSaida = DbContext.LNF_NOTA_FISCAL_SAIDA.Where(n => chaveNf.Contains(n.NF_DANFE_CHAVE) && IdOperacaoFinalidade.Contains(n.ID_OPERACAO_FINALIDADE));

            return queryNotaFiscalSaida.ToList();
        }

        public LNF_NOTA_FISCAL_SAIDA ObterNotaFiscalSaidaEItensPorId(long idNotaFiscalSaida)
        {
            var queryNotaFiscalSaida = DbContext.LNF_NOTA_FISCAL_SAIDA.Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA").Where(n => n.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida);
            
            // The invoice is loaded without tracking, so changes to it or its items are not saved
            // by this context. Returns null when the id is absent.
            return queryNotaFiscalSaida.AsNoTracking().FirstOrDefault();
        }

        public LNF_NOTA_FISCAL_SAIDA ObterStatusDeNotaDeSaidaPorId(long idNotaFiscalSaida)
        {
            var queryNotaFiscalSaida = DbContext.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).Select(n => n.LX_STATUS_NFE);

            // Only LX_STATUS_NFE is filled in this new object, and all other properties stay at
            // their defaults. When the id is absent, the status is the default of its type.
            var LNF_NOTA_FISCAL_SAIDA = new LNF_NOTA_FISCAL_SAIDA()
            {

                LX_STATUS_NFE = queryNotaFiscalSaida.FirstOrDefault()

            };
            return LNF_NOTA_FISCAL_SAIDA;
        }

        public LNF_NOTA_FISCAL_SAIDA ObterNotaFiscalSaidaEXmlPorId(long idNotaFiscalSaida)
        {
            // Unlike the item lookup, this result stays tracked by the context.
            var queryNotaFiscalSaida = DbContext.LNF_NOTA_FISCAL_SAIDA.Include(n => n.LNF_NOTA_FISCAL_XML_LISTA).Where(n => n.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).FirstOrDefault();
           
            return queryNotaFiscalSaida;
        }
    }
}
