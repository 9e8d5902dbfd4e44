/*
 * Maps one counted line of a Coleta. ID_Coleta is the foreign key for the Coleta navigation, and
 * the configuration fixes the decimal layout of the counted quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class ColetaItem
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ColetaItem")]
        public int ID_ColetaItem { get; set; }

        [ForeignKey("Coleta")]
        [Display(Name = "ID Coleta")]
        public int ID_Coleta { get; set; }

        public int ID_SKU { get; set; }

        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_COLETADA { get; set; }

        public short LX_STATUS_COLETA_ITEM { get; set; }

        /// <summary>
        /// Lot and location are optional; ID_SKU is required, but like them it has no navigation in
        /// this class.
        /// </summary>
        public Nullable<int> ID_STK_LOTE { get; set; }

        public Nullable<int> ID_STK_LOCALIZACAO { get; set; }

        [MaxLength(40)]
        public string NUMERO_SERIE { get; set; }

        public string OBS_ITEM { get; set; }

        public virtual Coleta Coleta { get; set; }
    }

    public class ColetaItemConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ColetaItem>
    {
        public ColetaItemConfiguration()
            : base()
        {
            // HasPrecision(15, 5) allows 15 digits with 5 after the point, so values up to
            // 9999999999.99999 fit, and the column has no room for a sixth decimal place.
            this.Property(p => p.QTDE_COLETADA).HasPrecision(15, 5);
        }
    }

}
