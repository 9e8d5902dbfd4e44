using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.BV.Parametro
{
    /// <summary>
    /// Stored value of a parameter (TCS_PARAMETRO_AUTORIZACAO.ID_PARAMETRO) for one company, optionally for one
    /// selection key.
    /// </summary>
    [Table("TCS_PARAMETRO_VALOR", Schema = "LX_TCS")]
    public class TcsParametroValor
    {
        [Key]
        [Column("ID_PARAMETRO_VALOR")]
        public long IdParametroValor { get; set; }

        [Column("ID_BELTARO")]
        public int IdBeltaro { get; set; }

        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        /// <summary>Kept as text whatever the parameter means.</summary>
        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get; set; }

        [Column("CHAVE_SELECAO")]
        public string ChaveSelecao { get; set; }

        [Column("INATIVO")]
        public bool Inativo { get; set; }

        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }

        /// <summary>The value read as a flag: "true" or "1" (any case, spaces ignored) is true, anything else false.</summary>
        [NotMapped]
        public bool ValorParametroBool
        {
            get
            {
                var valor = (ValorParametro ?? string.Empty).Trim();
                return valor == "1" || string.Equals(valor, "true", System.StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
