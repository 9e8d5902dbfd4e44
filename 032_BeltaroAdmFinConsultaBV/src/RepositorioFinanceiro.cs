using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Financeiro.BM;

namespace Beltaro.Adm.Fin.Consulta.BV
{
    /// <summary>One financial account shown on the financial dashboards, with its balance on the chosen day.</summary>
    public class FinContaDashBoard
    {
        public int ID_CONTA_FINANCEIRA { get; set; }
        public string CONTA_FINANCEIRA { get; set; }
        public string DESC_CONTA_FINANCEIRA { get; set; }
        public decimal SALDO { get; set; }
    }

    /// <summary>Reads of the financial model that the financial dashboards' controllers make outside their domain services.</summary>
    public class RepositorioFinanceiro
    {
        /// <summary>
        /// The caller's accounts flagged for the dashboard (FIN_CONTA.INDICA_SALDO_DASHBOARD), active ones only unless
        /// <paramref name="incluirInativas"/> (inferred meaning: the dashboards pass false), each with its balance at the end
        /// of <paramref name="dataSaldo"/>: the opening balance plus the credits less the debits moved from the opening date
        /// on (inferred from FIN_CONTA's opening balance and date).
        /// </summary>
        public List<FinContaDashBoard> GetContaDashboard(DateTime dataSaldo, bool incluirInativas)
        {
            DateTime fimDoDia = dataSaldo.Date.AddDays(1);
            using (var context = new BeltaroFinanceiro())
            {
                var contas = context.FIN_CONTA.Where(c => c.INDICA_SALDO_DASHBOARD && (incluirInativas || !c.INATIVO)).ToList();
                var ids = contas.Select(c => c.ID_CONTA_FINANCEIRA).ToList();
                var movimentos = context.FIN_CONTA_MOV.Where(m => ids.Contains(m.ID_CONTA_FINANCEIRA) && m.DATA_MOV < fimDoDia)
                    .Select(m => new { m.ID_CONTA_FINANCEIRA, m.DATA_MOV, m.CREDITO_MOV, m.DEBITO_MOV }).ToList();

                return contas.OrderBy(c => c.CONTA_FINANCEIRA).Select(c => new FinContaDashBoard
                {
                    ID_CONTA_FINANCEIRA = c.ID_CONTA_FINANCEIRA,
                    CONTA_FINANCEIRA = c.CONTA_FINANCEIRA,
                    DESC_CONTA_FINANCEIRA = c.DESC_CONTA_FINANCEIRA,
                    SALDO = (c.DATA_SALDO_INICIAL_CONTA == null || c.DATA_SALDO_INICIAL_CONTA < fimDoDia ? c.SALDO_INICIAL_CONTA ?? 0 : 0)
                        + movimentos.Where(m => m.ID_CONTA_FINANCEIRA == c.ID_CONTA_FINANCEIRA && (c.DATA_SALDO_INICIAL_CONTA == null || m.DATA_MOV >= c.DATA_SALDO_INICIAL_CONTA.Value.Date))
                            .Sum(m => m.CREDITO_MOV - m.DEBITO_MOV)
                }).ToList();
            }
        }
    }
}
