/*
 * Maps a fiscal-benefit code row in LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL for Entity Framework 6,
 * with columns, lengths and links declared by data annotations. A code carries an optional
 * validity window and an optional federation unit. Three navigation collections reach the tax
 * rules and the inbound and outbound invoice items that refer to this code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LCF_CODIGO_BENEFICIO_FISCAL", Schema = "LX_LCF")]
    public class LCF_CODIGO_BENEFICIO_FISCAL
    {
        /// <summary>
        /// The key is not database-generated, so the caller must assign a unique ID before adding
        /// the row; an unset int key is sent as 0.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Column("ID_CODIGO_BENEFICIO_FISCAL", Order = 0, TypeName = "int")]
        [Display(Name = "Id Codigo Beneficio Fiscal")]
        public int ID_CODIGO_BENEFICIO_FISCAL { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets "" pass validation while null still fails; MaxLength caps the
        /// code at 10 characters and the description below at 350.
        /// </summary>
        [Column("COD_BENEFICIO_FISCAL", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(10)]
        public string COD_BENEFICIO_FISCAL { get; set; }
        [Column("DESC_BENEFICIO_FISCAL", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(350)]
        public string DESC_BENEFICIO_FISCAL { get; set; }
        /// <summary>
        /// Both dates are optional, and nothing in this class checks that DATA_FINAL falls after
        /// DATA_INICIO.
        /// </summary>
        [Column("DATA_INICIO", Order = 3, TypeName = "datetime")]
        public Nullable<DateTime> DATA_INICIO { get; set; }
        [Column("DATA_FINAL", Order = 4, TypeName = "datetime")]
        public Nullable<DateTime> DATA_FINAL { get; set; }
        /// <summary>
        /// The smallint column maps to short; null leaves the code with no federation unit
        /// attached.
        /// </summary>
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Column("ID_UF", Order = 5, TypeName = "smallint"), Precision(5)]
        public Nullable<short> ID_UF { get; set; }

        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        /// <summary>
        /// Each InverseProperty needs a navigation named LCF_CODIGO_BENEFICIO_FISCAL on the related
        /// class to pair with.
        /// </summary>
        [InverseProperty("LCF_CODIGO_BENEFICIO_FISCAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
        [InverseProperty("LCF_CODIGO_BENEFICIO_FISCAL")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }
        [InverseProperty("LCF_CODIGO_BENEFICIO_FISCAL")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }


    }

    public class LCF_CODIGO_BENEFICIO_FISCALConfiguration : EntityTypeConfiguration<LCF_CODIGO_BENEFICIO_FISCAL>
    {
        public LCF_CODIGO_BENEFICIO_FISCALConfiguration()
        {
        }
    }
}
