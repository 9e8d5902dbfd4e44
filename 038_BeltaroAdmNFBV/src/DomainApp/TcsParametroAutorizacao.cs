/*
 * Maps parameter definition rows through data annotations, with each property bound to a named
 * database column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.NF.BV.DomainApp
{
    public class TcsParametroAutorizacao
    {
        /// <summary>
        /// TcsParametroValor rows point back to this key through their own IdParametro column.
        /// </summary>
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
