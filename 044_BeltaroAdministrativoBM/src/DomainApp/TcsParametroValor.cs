/*
 * Entity Framework mapping of a value row, keyed on ID_PARAMETRO_VALOR. IdParametro binds the same
 * ID_PARAMETRO column that TcsParametroAutorizacao uses as its key. However, neither a navigation
 * property nor a foreign-key attribute links the two entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.Administrativo.BM.DomainApp
{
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
        public string ChaveSelecao  { get; set; }
        [Column("INATIVO")]
        public bool Inativo { get; set; }
        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }
    }
}
