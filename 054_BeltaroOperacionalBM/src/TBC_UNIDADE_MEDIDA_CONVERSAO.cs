/*
 * Maps LX_TBC.TBC_UNIDADE_MEDIDA_CONVERSAO for Entity Framework 6. Each row holds a conversion
 * factor from one TBC_UNIDADE_MEDIDA (ID_UNIDADE_DE) to another (ID_UNIDADE_PARA), can optionally
 * be tied to a PRD_SKU_PRODUTO, and carries the INDICA_PADRAO flag. The primary key is composite,
 * made of the two smallint unit ids and the identity column ID_UNIDADE_MEDIDA_CONVERSAO, ordered
 * by their Column Order values 1, 2 and 4. The caller sets both unit ids, and the database
 * generates the identity part on insert.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Operacional = Beltaro.Operacional.BM;
using Administrativo = Beltaro.Administrativo.BM;
using System.Data.Entity.Spatial;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    ///  Modelo TBC_UNIDADE_MEDIDA_CONVERSAO
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [Table("TBC_UNIDADE_MEDIDA_CONVERSAO", Schema = "LX_TBC")]
    public class TBC_UNIDADE_MEDIDA_CONVERSAO : IBeltaro
    {

        /// <summary>
        /// Atributo correlacao com Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Atributo original da tabela: ID_UNIDADE_DE
        /// </summary>
        [Column("ID_UNIDADE_DE", TypeName = "smallint", Order = 1)]
        [ForeignKey("TBC_UNIDADE_MEDIDA")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Beltaro.Tools.Precision(5)]
        public Int16 ID_UNIDADE_DE { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_UNIDADE_PARA
        /// </summary>
        [Column("ID_UNIDADE_PARA", TypeName = "smallint", Order = 2)]
        [ForeignKey("TBC_UNIDADE_MEDIDA1")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Beltaro.Tools.Precision(5)]
        public Int16 ID_UNIDADE_PARA { get; set; }

        /// <summary>
        /// Atributo original da tabela: FATOR_CONVERSAO
        /// </summary>
        [Column("FATOR_CONVERSAO", TypeName = "numeric", Order = 3)]
        [Required]
        [Beltaro.Tools.Precision(18)]
        [Beltaro.Tools.Scale(6)]
        public decimal FATOR_CONVERSAO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_UNIDADE_MEDIDA_CONVERSAO
        /// </summary>
        [Column("ID_UNIDADE_MEDIDA_CONVERSAO", TypeName = "int", Order = 4)]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_UNIDADE_MEDIDA_CONVERSAO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_SKU
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 5)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_SKU { get; set; }

        /// <summary>
        /// Atributo original da tabela: INDICA_PADRAO
        /// </summary>
        [Column("INDICA_PADRAO", TypeName = "bit", Order = 6)]
        [Required]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_PADRAO { get; set; }



        #region Navigation Property

        /// <summary>
        /// Optional: ID_SKU is a nullable int, so a row may exist with no SKU, in which case this
        /// stays null.
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        /// <summary>
        /// Source unit, filled from ID_UNIDADE_DE through its ForeignKey attribute.
        /// </summary>
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
        /// <summary>
        /// Target unit, filled from ID_UNIDADE_PARA. Both navigations point to the same type, so
        /// only the ForeignKey strings tell them apart, and exchanging those strings would swap
        /// source and target.
        /// </summary>
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA1 { get; set; }


        #endregion


        public TBC_UNIDADE_MEDIDA_CONVERSAO()
        {

        }

    }

    public class TBC_UNIDADE_MEDIDA_CONVERSAOConfiguration : EntityTypeConfiguration<TBC_UNIDADE_MEDIDA_CONVERSAO>
    {
        /// <summary>
        /// Maps FATOR_CONVERSAO as numeric(18,6) instead of EF's default scale of 2, keeping six
        /// decimal places. For example, 0.453592 is kept whole, where scale 2 would leave 0.45. Up
        /// to twelve digits fit before the decimal point.
        /// </summary>
        public TBC_UNIDADE_MEDIDA_CONVERSAOConfiguration()
        {
            // Sets the Precision of a numerical field 
            Property(p => p.FATOR_CONVERSAO).HasPrecision(18, 6);
        }
    }
}
