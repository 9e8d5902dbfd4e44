using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.NF.BV.DomainApp
{
    /// <summary>
    /// Each row stores one value of a parameter for a given IdBeltaro, tied to
    /// TcsParametroAutorizacao by IdParametro.
    /// </summary>
    public class TcsParametroValor
    {
        [Key]
        [Column("ID_PARAMETRO_VALOR")]
        public long IdParametroValor { get; set; }
        [Column("ID_BELTARO")]
        public int IdBeltaro { get; set; }
        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }
        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get; set; }
        [Column("CHAVE_SELECAO")]
        public string ChaveSelecao { get; set; }
        /// <summary>
        /// A new instance defaults to false, so it counts as active unless this is set explicitly.
        /// </summary>
        [Column("INATIVO")]
        public bool Inativo { get; set; }
        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }
    }
}
