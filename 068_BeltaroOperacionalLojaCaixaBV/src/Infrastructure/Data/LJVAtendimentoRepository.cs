/*
 * Reads and updates payment records in the LJV_ATENDIMENTO_PGTO set through the Entity Framework
 * context inherited from Repository. The two query overloads load one record or several by id with
 * AsNoTracking, so the results are snapshots that later SaveChanges calls ignore. The two update
 * overloads change only LX_STATUS_CONFERENCIA. They attach stubs that hold just the key, mark that
 * one column as modified and save, so no earlier read is needed.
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
    public class LJVAtendimentoRepository : Repository, ILJVAtendimentoRepository
    {

        /// <summary>
        /// Returns null when no row has the id, because FirstOrDefault yields the default for an
        /// empty result.
        /// </summary>
        public LJV_ATENDIMENTO_PGTO ConsultarAtendimentoPgto(Int64 idAtendimentoPgto)
        {
            try
            {
                var lJV_ATENDIMENTO_PGTO = DbContextOpl.LJV_ATENDIMENTO_PGTO.AsNoTracking().
                                          Where(atdPgto => atdPgto.ID_ATENDIMENTO_PGTO == idAtendimentoPgto)
                                         .FirstOrDefault();

                return lJV_ATENDIMENTO_PGTO;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public List<LJV_ATENDIMENTO_PGTO> ConsultarAtendimentoPgto(List<Int64> idsAtendimentoPgto)
        {
            try
            {
                // Contains over the list becomes an SQL IN filter. Ids without a row are simply
                // absent, so the result can be shorter than the input, and it is not in input
                // order.
                var lJV_ATENDIMENTO_PGTO = DbContextOpl.LJV_ATENDIMENTO_PGTO.AsNoTracking().
                                          Where(atdPgto => idsAtendimentoPgto.Contains(atdPgto.ID_ATENDIMENTO_PGTO))
                                         .ToList();
                return lJV_ATENDIMENTO_PGTO;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// An id of zero or below returns null without touching the database.
        /// </summary>
        public LJV_ATENDIMENTO_PGTO AtualizarStatusAtendimentoConferencia(Int64 idAtendimentoPgto, Boolean conferir)
        {
            if (idAtendimentoPgto > 0)
            {
                try
                {
                    // The stub holds only the key and the new status. If conferir is true the
                    // status is Conferido, otherwise NaoAplicaNaoConferido, each parsed from its
                    // text Value, so a non-numeric value or one outside 0–255 throws here.
                    var atendimentoPgto = new LJV_ATENDIMENTO_PGTO
                    {
                        ID_ATENDIMENTO_PGTO = idAtendimentoPgto,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    };

                    DbContextOpl.LJV_ATENDIMENTO_PGTO.Attach(atendimentoPgto);
                    // Because only this property is flagged, the UPDATE sets LX_STATUS_CONFERENCIA
                    // alone. If no row matches the id, SaveChanges throws
                    // DbUpdateConcurrencyException.
                    DbContextOpl.Entry(atendimentoPgto).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;
                    DbContextOpl.SaveChanges();

                    return atendimentoPgto;
                }
                catch (Exception erro)
                {
                    throw erro;
                }
            }

            return null;
        }

        /// <summary>
        /// A null or empty list returns null rather than an empty list.
        /// </summary>
        public List<LJV_ATENDIMENTO_PGTO> AtualizarStatusAtendimentoConferencia(List<Int64> idsAtendimentoPgto, Boolean conferir)
        {
            if (idsAtendimentoPgto != null && idsAtendimentoPgto.Any())
            {
                try
                {
                    var atendimentoPgtos = idsAtendimentoPgto.Select(id => new LJV_ATENDIMENTO_PGTO
                    {
                        ID_ATENDIMENTO_PGTO = id,
                        LX_STATUS_CONFERENCIA = conferir ? Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value) : Byte.Parse(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)
                    }).ToList();

                    foreach (var atendimentoPgto in atendimentoPgtos)
                    {
                        DbContextOpl.LJV_ATENDIMENTO_PGTO.Attach(atendimentoPgto);
                        DbContextOpl.Entry(atendimentoPgto).Property(x => x.LX_STATUS_CONFERENCIA).IsModified = true;                        
                    }

                    // A single SaveChanges runs all updates in one EF transaction, so either every
                    // row changes or none does.
                    DbContextOpl.SaveChanges();

                    return atendimentoPgtos;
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
