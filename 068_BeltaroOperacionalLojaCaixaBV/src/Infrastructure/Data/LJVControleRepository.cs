/*
 * Reads and updates conference-control records in LJV_CTRL_CONFERENCIA through the inherited
 * context, keyed by Int32 ids. Queries run with AsNoTracking. Updates send key-only stubs whose
 * sole modified column is LX_STATUS_CONFERENCIA, so a change needs no earlier read and leaves
 * other columns as stored.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Common;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data
{
    public class LJVControleRepository : Repository, ILJVControleRepository
    {

        public LJV_CTRL_CONFERENCIA ConsultarControleConferencia(Int32 idCtrlConferencia)
        {
            try
            {
                // Returns null when no control row has this id.
                var lJV_CTRL_CONFERENCIA = DbContextOpl.LJV_CTRL_CONFERENCIA.AsNoTracking().
                                          Where(ctrlConf => ctrlConf.ID_CTRL_CONFERENCIA == idCtrlConferencia)
                                         .FirstOrDefault();

                return lJV_CTRL_CONFERENCIA;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public List<LJV_CTRL_CONFERENCIA> ConsultarControleConferencia(List<Int32> idsCtrlConferencia)
        {
            try
            {
                // The list filter becomes an SQL IN. Missing ids are dropped silently, and an
                // empty list returns an empty result.
                var lJV_CTRL_CONFERENCIA = DbContextOpl.LJV_CTRL_CONFERENCIA.AsNoTracking().
                                          Where(ctrlConf => idsCtrlConferencia.Contains(ctrlConf.ID_CTRL_CONFERENCIA))
                                         .ToList();
                return lJV_CTRL_CONFERENCIA;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public LJV_CTRL_CONFERENCIA AtualizarStatusControleConferencia(Int32 idCtrlConferencia, Boolean conferir)
        {
            // An id of zero or below returns null without a database call.
            if (idCtrlConferencia > 0)
            {
                try
                {
                    // If conferir is true the status is Conferido; if false it is
                    // NaoAplicaNaoConferido. Each is parsed to a byte from its Value text.
                    var controleConferencia = new LJV_CTRL_CONFERENCIA
                    {
                        ID_CTRL_CONFERENCIA = idCtrlConferencia,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    };

                    DbContextOpl.LJV_CTRL_CONFERENCIA.Attach(controleConferencia);
                    // Attach throws if this context already tracks a control with the same key.
                    // SaveChanges throws DbUpdateConcurrencyException when no row has the id.
                    DbContextOpl.Entry(controleConferencia).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;
                    DbContextOpl.SaveChanges();

                    return controleConferencia;
                }
                catch (Exception erro)
                {
                    throw erro;
                }
            }

            return null;
        }

        public List<LJV_CTRL_CONFERENCIA> AtualizarStatusControleConferencia(List<Int32> idsCtrlConferencia, Boolean conferir)
        {
            // A null or empty list returns null, not an empty list.
            if (idsCtrlConferencia != null && idsCtrlConferencia.Count > 0)
            {
                try
                {
                    var controlesConferencia = idsCtrlConferencia.Select(id => new LJV_CTRL_CONFERENCIA
                    {
                        ID_CTRL_CONFERENCIA = id,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    }).ToList();

                    // Each stub is attached and flagged in turn. A repeated id makes the second
                    // Attach throw, because the key is already tracked.
                    foreach (var controleConferencia in controlesConferencia)
                    {
                        DbContextOpl.LJV_CTRL_CONFERENCIA.Attach(controleConferencia);
                        DbContextOpl.Entry(controleConferencia).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;
                    }
                 
                    // One SaveChanges covers every stub in a single transaction, so the batch
                    // either updates fully or not at all.
                    DbContextOpl.SaveChanges(); 

                    return controlesConferencia;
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
