/*
 * Maps one inventory sector. ID_INVENTARIO_SETOR is its database-generated key, and
 * ID_STK_ROMANEIO links it to the RomaneioAjuste that lists it in Inventario_LISTA. The sector
 * number, description, notes, count number and status are stored alongside.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    public class Inventario : IBeltaro
    {
        /// <summary>
        /// Identificador universal no Beltaro (Sistema).
        /// </summary>
        public int ID_BELTARO { get; set; }

        #region PK Ljv_Contagem
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Ljv Contagem")]
        public int ID_INVENTARIO_SETOR { get; set; }
        #endregion

        public Nullable<short> NUMERO_SETOR { get; set; }

        [MaxLength(60)]
        public string DESC_SETOR { get; set; }

        public string OBS_SETOR { get; set; }

        /// <summary>
        /// NUMERO_CONTAGENS is optional, while the status below is a required short.
        /// </summary>
        public Nullable<short> NUMERO_CONTAGENS { get; set; }

        public short LX_STATUS_INVENTARIO_SETOR { get; set; }

        #region FK RomaneioAjuste
        /// <summary>
        /// This is a non-nullable long, so every sector must reference a RomaneioAjuste. Its type
        /// matches the long ID_STK_ROMANEIO there.
        /// </summary>
        [Display(Name = "Id Stk Romaneio")]
        [ForeignKey("RomaneioAjuste")]
        public long ID_STK_ROMANEIO { get; set; }
        #endregion

        #region Navegation Property
        public virtual RomaneioAjuste RomaneioAjuste { get; set; }
        #endregion
    }

    public class InventarioConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Inventario>
    {
        public InventarioConfiguration()
        {
        }
    }

}
