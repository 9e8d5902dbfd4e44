/*
 * Holds one goal period for a store: validity range, total revenue, volume and ticket figures, and
 * seven PorcRateio percentages, one per weekday name from PorcRateioDomigo to PorcRateioSabado.
 */
using System;
namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    
    public class PeriodoMetas
    {
        public int IdBeltaro { get; set; }

        public int IdMetaCenario { get; set; }

        public int IdLoja { get; set; }

        public string DestricaoPeriodo { get; set; }

        public string CodLoja { get; set; }

        public string Loja { get; set; }

        /// <summary>
        /// Nothing here checks that VigenciaInicial is not after VigenciaFinal; when unset, both
        /// are DateTime.MinValue.
        /// </summary>
        public DateTime VigenciaInicial { get; set; }
        
        public DateTime VigenciaFinal { get; set; }

        public decimal ValorTotalReceita { get; set; }

        /// <summary>
        /// No rule here makes the seven percentages sum to 100.
        /// </summary>
        public decimal PorcRateioDomigo { get; set; }

        public decimal PorcRateioSegunda { get; set; }

        public decimal PorcRateioTerca{ get; set; }

        public decimal PorcRateioQuarta { get; set; }

        public decimal PorcRateioQuinta { get; set; }

        public decimal PorcRateioSexta { get; set; }

        public decimal PorcRateioSabado { get; set; }

        public int VolumeTotal { get; set; }

        public decimal QtdeItemTicket { get; set; }

        public decimal ValorMedioTicket { get; set; }
    }
}
