/*
 * Data-annotated entity for one stored parameter value, with IdParametroValor as its own key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.CadastroBase.BV.DomainsApp
{
    /// <summary>
    /// Stored value of a parameter for one IdBeltaro, linked to its definition through IdParametro.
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

        /// <summary>
        /// Nullable text column, since string properties take null when the column is empty.
        /// </summary>
        [Column("CHAVE_SELECAO")]
        public string ChaveSelecao { get; set; }

        [Column("INATIVO")]
        public bool Inativo { get; set; }

        /// <summary>
        /// Stored separately from Inativo; the two flags are independent booleans.
        /// </summary>
        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }
    }
}
