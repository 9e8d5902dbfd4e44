/*
 * Plain holders for the goal-split calculation's intermediate values: weekly weight bands, per-day
 * totals whose leftovers go to the last day, seller shares and decoded working days.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.Loja.Meta.BV.Rules
{
    public class RateioSemanal
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        /// <summary>
        /// Sum of the weekday weights of the days from DataInicial to DataFinal; a short last band
        /// sums fewer days.
        /// </summary>
        public int PercentualSemana { get; set; }
    }

    /// <summary>
    /// Truncated per-day values are summed so the difference from the period totals lands on the
    /// final day.
    /// </summary>
    public class Valida
    {
        public decimal valorMetaValor { get; set; }
        public int idMetaValida { get; set; }
        public decimal VolumeMeta { get; set; }
        public decimal Qnt_Ticket { get; set; }
        public decimal porcValorData { get; set; }
    }

    public class ValidaPercentual
    {
        public decimal Porcentual { get; set; }
    }

    public class VendedorMeta
    {
        public int IdVendedor { get; set; }
        public decimal PorcParticipacao { get; set; }
        public DateTime DataMeta { get; set; }
    }

    /// <summary>
    /// One flag per weekday, decoded from the 1-to-64 bitmask where Sunday is 1.
    /// </summary>
    public class Jornada
    {
        public bool Dom { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public int IdVendedor { get; set; }
    }

    public class VendedoresCadastro
    {
        public int IdMetaValor { get; set; }
        public int IdVendedor { get; set; }
        public decimal PorcParticipa { get; set; }
        public DateTime DataMet { get; set; }
    }
}
