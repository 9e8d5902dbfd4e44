/*
 * Maps one SKU line of a RomaneioAjuste. Its database-generated key identifies the line, and
 * ID_STK_ROMANEIO ties it to the parent, which lists it in RomaneioAjusteItem_LISTA.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    public class RomaneioAjusteItem
    {
        #region PK RomaneioAjusteItem
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID RomaneioAjusteItem")]
        public int ID_STK_ROMANEIO_AJUSTE_ITEM { get; set; }
        #endregion

        #region RomaneioAjuste
        [Display(Name = "Id Stk Romaneio")]
        [ForeignKey("RomaneioAjuste")]
        public long ID_STK_ROMANEIO { get; set; }
        #endregion


        /// <summary>
        /// A required SKU id with no declared relationship in this class.
        /// </summary>
        public int ID_SKU { get; set; }



        public virtual RomaneioAjuste RomaneioAjuste { get; set; }
    }



    public class RomaneioAjusteItemConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<RomaneioAjusteItem>
    {
        public RomaneioAjusteItemConfiguration()
        {
        }
    }
}
