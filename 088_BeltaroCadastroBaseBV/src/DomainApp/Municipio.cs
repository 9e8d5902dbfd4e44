/*
 * Maps one municipality row to table columns through data-annotation attributes, keyed by
 * ID_MUNICIPIO, with each property named exactly as its column.
 */
using System;
using Beltaro.CadastroBase.BV.Domains;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BV.DomainApp
{
    public class Municipio
    {
        [Key]
        [Column("ID_MUNICIPIO")]
        public int ID_MUNICIPIO { get; set; }

        [Column("ID_UF")]
        public short ID_UF { get; set; }

        [Column("DESC_MUNICIPIO")]
        public string DESC_MUNICIPIO { get; set; }

        [Column("SIGLA_MUNICIPIO")]
        public string SIGLA_MUNICIPIO { get; set; }

        [Column("COD_MUNICIPIO_IBGE")]
        public string COD_MUNICIPIO_IBGE { get; set; }

        /// <summary>
        /// Nullable, so a municipality can be stored without an area code, unlike the non-nullable
        /// ID_UF above.
        /// </summary>
        [Column("CODIGO_DE_AREA")]
        public Nullable<short> CODIGO_DE_AREA { get; set; }

        [Column("INATIVO")]
        public bool INATIVO { get; set; }
    }
}
