/*
 * Reads and updates cash-entry records in LJV_CAIXA_LANCAMENTO through the context inherited from
 * Repository, using the same pattern as the other conference repositories. Lookups by one id or a
 * list run untracked. Updates change only LX_STATUS_CONFERENCIA: they attach key-only stubs, flag
 * that column and save.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data
{
    public class LJVCaixaRepository : Repository, ILJVCaixaRepository
    {

        public LJV_CAIXA_LANCAMENTO ConsultarCaixaLancamento(Int64 idCaixaLancamento)
        {
            try
            {
                var lJV_CAIXA_LANCAMENTO = DbContextOpl.LJV_CAIXA_LANCAMENTO.AsNoTracking().
                                          Where(caixaLanc => caixaLanc.ID_CAIXA_LANCAMENTO == idCaixaLancamento)
                                         .FirstOrDefault();

                return lJV_CAIXA_LANCAMENTO;
            }
            catch (Exception erro)
            {
                throw erro;
            }           
        }

        public List<LJV_CAIXA_LANCAMENTO> ConsultarCaixaLancamento(List<Int64> idsCaixaLancamento)
        {
            try
            {
                // An empty id list yields an empty result. Ids with no matching row are left out,
                // and the result order is not tied to the input order.
                var lJV_CAIXA_LANCAMENTO = DbContextOpl.LJV_CAIXA_LANCAMENTO.AsNoTracking().
                                          Where(caixaLanc => idsCaixaLancamento.Contains(caixaLanc.ID_CAIXA_LANCAMENTO))
                                         .ToList();
                return lJV_CAIXA_LANCAMENTO;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public LJV_CAIXA_LANCAMENTO AtualizarStatusCaixaConferencia(Int64 idCaixaLancamento, Boolean conferir)
        {
            // An id of zero or below returns null and issues no query or update.
            if (idCaixaLancamento > 0) 
            {
                try
                {
                    // The status byte comes from parsing the Value text of Conferido or
                    // NaoAplicaNaoConferido, chosen by conferir.
                    var caixaLancamento = new LJV_CAIXA_LANCAMENTO
                    {
                        ID_CAIXA_LANCAMENTO = idCaixaLancamento,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    };

                    DbContextOpl.LJV_CAIXA_LANCAMENTO.Attach(caixaLancamento);
                    // The UPDATE writes only this column, keyed by ID_CAIXA_LANCAMENTO. When no
                    // row matches, SaveChanges throws DbUpdateConcurrencyException, and the catch
                    // rethrows it.
                    DbContextOpl.Entry(caixaLancamento).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;
                    DbContextOpl.SaveChanges();

                    // The returned stub has only the id and status filled; every other property
                    // keeps its default, not the stored value.
                    return caixaLancamento;
                }
                catch(Exception erro)
                {
                    throw erro;
                }
            }

            return null;
        }

        public List<LJV_CAIXA_LANCAMENTO> AtualizarStatusCaixaConferencia(List<Int64> idsCaixaLancamento, Boolean conferir)
        {
            // A null or empty list returns null.
            if (idsCaixaLancamento != null && idsCaixaLancamento.Any())
            {
                try
                {
                    var caixaLancamentos = idsCaixaLancamento.Select(id => new LJV_CAIXA_LANCAMENTO
                    {
                        ID_CAIXA_LANCAMENTO = id,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    }).ToList();

                    // If the same id appears twice, the second Attach throws
                    // InvalidOperationException, because the context already tracks an entity with
                    // that key.
                    foreach (var caixaLanc in caixaLancamentos)
                    {
                        DbContextOpl.LJV_CAIXA_LANCAMENTO.Attach(caixaLanc);
                        DbContextOpl.Entry(caixaLanc).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;
                    }

                    // All stubs are saved together in one transaction; one missing row rolls back
                    // the whole batch.
                    DbContextOpl.SaveChanges();

                    return caixaLancamentos;
                }
                catch (Exception erro)
                {
                    throw erro;
                }
            }

            return null;
        }

    }
}
