/*
 * Maps LX_PRD.PRD_SKU_FORNECEDOR rows for Entity Framework 6. Each row links a SKU to a
 * TBC_FORNECEDOR row with reference and description text, a TBC_UNIDADE_MEDIDA, a conversion
 * factor, and optional day, quantity and TBC_GRUPO_ECONOMICO values. The key is a separate
 * identity column, so the mapping places no limit on several rows for the same SKU and supplier
 * pair. The configuration class supplies the decimal precision that the annotations alone do not
 * give EF.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Disable)]
    [Table("PRD_SKU_FORNECEDOR", Schema = "LX_PRD")]
    public class PRD_SKU_FORNECEDOR : IBeltaro
    {
        [Required]
        [Beltaro.Tools.Precision(10)]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        [Required]
        [Beltaro.Tools.Precision(10)]
        [Column("ID_SKU", TypeName = "int", Order = 1)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        public int ID_SKU { get; set; }

        [Required]
        [Beltaro.Tools.Precision(10)]
        [Column("ID_FORNECEDOR", TypeName = "int", Order = 2)]
        [ForeignKey("TBC_FORNECEDOR")]
        public int ID_FORNECEDOR { get; set; }

        /// <summary>
        /// Not Required, so null is accepted here. DESC_FORNECEDOR below rejects null but accepts
        /// an empty string.
        /// </summary>
        [MaxLength(60)]
        [Column("REF_FORNECEDOR", TypeName = "char", Order = 3)]
        public string REF_FORNECEDOR { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        [Column("DESC_FORNECEDOR", TypeName = "varchar", Order = 4)]
        public string DESC_FORNECEDOR { get; set; }

        [Required]
        [Beltaro.Tools.Precision(5)]
        [Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 5)]
        [ForeignKey("TBC_UNIDADE_MEDIDA")]
        public short ID_UNIDADE_MEDIDA { get; set; }

        [Required]
        [Beltaro.Tools.Precision(10)]
        [Beltaro.Tools.Scale(5)]
        [Column("FATOR_CONVERSAO_FORNECEDOR", TypeName = "numeric", Order = 6)]
        public decimal FATOR_CONVERSAO_FORNECEDOR { get; set; }

        [Beltaro.Tools.Precision(10)]
        [Column("DIAS_ENTREGA", TypeName = "int", Order = 7)]
        public int? DIAS_ENTREGA { get; set; }

        /// <summary>
        /// No MaxLength is set, so validation puts no limit on this text.
        /// </summary>
        [Column("OBS_FORNECEDOR", TypeName = "varchar(max)", Order = 8)]
        public string OBS_FORNECEDOR { get; set; }

        /// <summary>
        /// Both flags are non-nullable and save as false unless set.
        /// </summary>
        [Required]
        [Beltaro.Tools.Precision(1)]
        [Column("INDICA_FORNECEDOR_PRINCIPAL", TypeName = "bit", Order = 9)]
        public bool INDICA_FORNECEDOR_PRINCIPAL { get; set; }

        [Required]
        [Beltaro.Tools.Precision(1)]
        [Column("INDICA_FABRICANTE", TypeName = "bit", Order = 10)]
        public bool INDICA_FABRICANTE { get; set; }

        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(5)]
        [Column("QTDE_MIN_COMPRA", TypeName = "numeric", Order = 11)]
        public decimal? QTDE_MIN_COMPRA { get; set; }

        /// <summary>
        /// Nullable, so the TBC_GRUPO_ECONOMICO relationship is optional and null leaves that
        /// navigation empty.
        /// </summary>
        [Beltaro.Tools.Precision(10)]
        [Column("ID_GPECON_FILTRO", TypeName = "int", Order = 12)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        public int? ID_GPECON_FILTRO { get; set; }

        /// <summary>
        /// This is the only key, even though it is last in column order. The database assigns it,
        /// so it stays 0 on a new entity until SaveChanges reads it back.
        /// </summary>
        [Required]
        [Beltaro.Tools.Precision(10)]
        [Column("ID_SKU_FORNECEDOR", TypeName = "int", Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ID_SKU_FORNECEDOR { get; set; }

        // RELACIONAMENTOS
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
        public virtual TBC_FORNECEDOR TBC_FORNECEDOR { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
    }

    public class PRD_SKU_FORNECEDORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_FORNECEDOR>
    {
        public PRD_SKU_FORNECEDORConfiguration()
            : base()
        {
            // EF6 maps decimal to decimal(18,2) by default, so this call is what sets the scale.
            // (10, 5) leaves five integer digits, for a maximum of 99999.99999, and a sixth
            // fractional digit cannot be stored.
            this.Property(p => p.FATOR_CONVERSAO_FORNECEDOR).HasPrecision(10, 5);
            // (15, 5) leaves ten integer digits, up to 9999999999.99999. IsOptional matches the
            // nullable decimal? property.
            this.Property(p => p.QTDE_MIN_COMPRA).IsOptional().HasPrecision(15, 5);
        }
    }
}
