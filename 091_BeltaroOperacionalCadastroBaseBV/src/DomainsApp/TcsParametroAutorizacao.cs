/*
 * Entity for one parameter definition, keyed by IdParametro and mapped column by column;
 * PermiteVariacaoPorEntidade is a plain boolean flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.CadastroBase.BV.DomainsApp
{
    public class TcsParametroAutorizacao
    {
        [Key]
        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        [Column("TITULO_PARAMETRO")]
        public string TituloParametro { get; set; }

        [Column("DESC_PARAMETRO")]
        public string DescParametro { get; set; }

        [Column("PERMITE_VARIACAO_POR_ENTIDADE")]
        public bool PermiteVariacaoPorEntidade { get; set; }
    }
}
