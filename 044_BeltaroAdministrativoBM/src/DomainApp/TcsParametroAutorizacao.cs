/*
 * Entity Framework mapping of four columns, keyed on ID_PARAMETRO. Each property binds to the
 * upper-case column named in its Column attribute, not to its own name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Administrativo.BM.DomainApp
{
    public class TcsParametroAutorizacao
    {
        [Key]
        [Column("ID_PARAMETRO")]
        public long  IdParametro  { get; set; }
        [Column("TITULO_PARAMETRO")]
        public string  TituloParametro  { get; set; }
        [Column("DESC_PARAMETRO")]
        public string  DescParametro  { get; set; }
        [Column("PERMITE_VARIACAO_POR_ENTIDADE")]
        public bool PermiteVariacaoPorEntidade { get; set; }

    }
}
