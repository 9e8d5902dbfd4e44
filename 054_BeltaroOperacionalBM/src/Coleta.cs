/*
 * Maps a count collection record and its items. ColetaItem rows point back here through ID_Coleta,
 * and ColetaItem_LISTA gathers them via the inverse Coleta property. The database generates
 * ID_Coleta, and the configuration adds no fluent rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class Coleta
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Coleta")]
        public int ID_Coleta { get; set; }

        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// ID_STK_ROMANEIO and ID_INVENTARIO_SETOR are stored as plain numbers here; no navigation
        /// or ForeignKey attribute ties them to Romaneio or Inventario in this class.
        /// </summary>
        public long ID_STK_ROMANEIO { get; set; }

        public int ID_INVENTARIO_SETOR { get; set; }

        public Nullable<short> NUMERO_COLETA { get; set; }

        [MaxLength(60)]
        public string DESC_COLETA { get; set; }

        public Nullable<DateTime> DATA_COLETA { get; set; }

        public string OBS_COLETA { get; set; }

        [MaxLength(60)]
        public string NOME_RESPONSAVEL { get; set; }

        /// <summary>
        /// This is non-nullable, so every row carries a status, and a new instance starts at 0
        /// unless one is set.
        /// </summary>
        public short LX_STATUS_COLETA { get; set; }

        [InverseProperty("Coleta")]
        public virtual ICollection<ColetaItem> ColetaItem_LISTA { get; set; }

    }

    public class ColetaConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Coleta>
    {
        public ColetaConfiguration()
        {
        }
    }

}
