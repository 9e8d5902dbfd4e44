namespace Beltaro.Operacional.BM
{
    #region Using
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    /// <summary>
    /// Classe que representa a tabela PRD_SKU_REMARCACAO_STG.
    /// </summary>
    [Table("PRD_SKU_REMARCACAO_STG", Schema = "LX_PRD")]
    [Audit(AuditType.TargetProperties)]
    public class PRD_SKU_REMARCACAO_STG
    {
        #region Propriedades

        /// <summary>
        /// Chave da Stage das remarcações dos SKUs.
        /// </summary>
        [Key]
        [Precision(10)]
        [Column("ID_PRD_SKU_REMARCACAO_STG", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_PRD_SKU_REMARCACAO_STG { get; set; }

        /// <summary>
        /// Chave da remarcação na tabela de Stage
        /// </summary>
        [Precision(10)]
        [Column("ID_REMARCACAO_STG", Order = 1, TypeName = "int")]
        [ForeignKey("PRD_REMARCACAO_STG")]
        [Required]
        public int ID_REMARCACAO_STG { get; set; }

        /// <summary>
        /// Código do SKU.
        /// </summary>
        [MaxLength(25)]
        [Column("COD_SKU", Order = 2, TypeName = "varchar")]
        public string COD_SKU { get; set; }

        /// <summary>
        /// Código do artigo.
        /// </summary>
        [MaxLength(15)]
        [Column("COD_ARTIGO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        public string COD_ARTIGO { get; set; }

        /// <summary>
        /// Preço do SKU.
        /// </summary>
        [Precision(15)]
        [Scale(3)]
        [Column("PRECO", Order = 4, TypeName = "numeric")]
        [Required]
        public decimal PRECO { get; set; }

        /// <summary>
        /// Preço original do SKU.
        /// </summary>
        [Precision(15)]
        [Scale(3)]
        [Column("PRECO_ORIGINAL", Order = 5, TypeName = "numeric")]
        [Required]
        public decimal PRECO_ORIGINAL { get; set; }

        /// <summary>
        /// Flag indicativa de Artigo.
        /// </summary>
        [Precision(1)]
        [Column("INDICA_ARTIGO", Order = 6, TypeName = "bit")]
        [Required]
        public bool INDICA_ARTIGO { get; set; }

        /// <summary>
        /// Flag indicativa de Kit.
        /// </summary>
        [Precision(1)]
        [Column("INDICA_KIT", Order = 7, TypeName = "bit")]
        [Required]
        public bool INDICA_KIT { get; set; }

        /// <summary>
        /// Status da remarcação da Stage.
        /// </summary>
        [Precision(1)]
        [Column("STATUS_REMARCACAO_STG", Order = 8, TypeName = "bit")]
        [Required]
        public bool STATUS_REMARCACAO_STG { get; set; }

        /// <summary>
        /// Log de remarcação da Stage.
        /// </summary>
        [Column("LOG_REMARCACAO_STG", Order = 9, TypeName = "varchar(max)")]
        public string LOG_REMARCACAO_STG { get; set; }
        #endregion

        #region Referências
        /// <summary>
        /// Required navigation back to the staging header. ID_REMARCACAO_STG is a non-nullable int,
        /// so every item row belongs to one header. Its name is repeated in
        /// [ForeignKey("PRD_REMARCACAO_STG")] and in the header's [InverseProperty] on
        /// PRD_SKU_REMARCACAO_STG_LISTA, so rename all three together. The header's key is an
        /// identity value that is unknown until it is saved. When both are added in one
        /// SaveChanges, link items through this property or the header's list rather than setting
        /// the key by hand. EF then inserts the header first and copies its new key in.
        /// </summary>
        public virtual PRD_REMARCACAO_STG PRD_REMARCACAO_STG { get; set; }
        #endregion
    }
}
