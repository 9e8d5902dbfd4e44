namespace Beltaro.Operacional.BM
{
    #region Using
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    /// <summary>
    /// Classe que representa a tabela TBC_SEQUENCIAL_CODIGO_BARRA.
    /// </summary>
    [Table("TBC_SEQUENCIAL_CODIGO_BARRA", Schema = "LX_TBC")]
    [Audit(AuditType.TargetProperties)]
    public class TBC_SEQUENCIAL_CODIGO_BARRA : IBeltaro
    {
        #region Propriedades

        /// <summary>
        /// Chave da associação.
        /// </summary>
        [Key]
        [Precision(10)]
        [Required]
        [Column("ID_SEQUENCIAL_CODIGO_BARRA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_SEQUENCIAL_CODIGO_BARRA { get; set; }

        /// <summary>
        /// Chave da matriz associada.
        /// </summary>
        [Precision(10)]
        [Required]
        [Column("ID_BELTARO", Order = 1, TypeName = "int")]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Chave do tipo de sequencial de códigos de barras.
        /// </summary>
        [Precision(10)]
        [Required]
        [Column("ID_TIPO_SEQUENCIAL_CODIGO_BARRA", Order = 2, TypeName = "int")]
        [ForeignKey("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")]
        public int ID_TIPO_SEQUENCIAL_CODIGO_BARRA { get; set; }

        /// <summary>
        /// Descrição da associação entre ID, tipo e valores para gerar códigos de barras.
        /// </summary>
        [MaxLength(100)]
        [Required(AllowEmptyStrings = true)]
        [Column("DESC_SEQUENCIAL_CODIGO_BARRA", Order = 3, TypeName = "varchar")]
        public string DESC_SEQUENCIAL_CODIGO_BARRA { get; set; }

        /// <summary>
        /// Valor fixo para uso customizado durante a montagem dos códigos de barra. 
        /// Sendo assim o tamanho total poderá ser o tamanho fixo + tamanho do calculo restante disponibilizado pelo sistema.
        /// </summary>
        [MaxLength(128)]
        [Column("DESC_FIXA_SEQUENCIAL", Order = 4, TypeName = "varchar")]
        public string DESC_FIXA_SEQUENCIAL { get; set; }

        /// <summary>
        /// Início do calculo de um sequencial númerico destinado a compor o código de barras final.
        /// </summary>
        [Precision(19)]
        [Required]
        [Column("VALOR_INICIO", Order = 5, TypeName = "bigint")]
        public long VALOR_INICIO { get; set; }

        /// <summary>
        /// Final do calculo de um sequencial númerico destinado a compor o código de barras final.
        /// </summary>
        [Precision(19)]
        [Required]
        [Column("VALOR_FIM", Order = 6, TypeName = "bigint")]
        public long VALOR_FIM { get; set; }

        /// <summary>
        /// Último valor gerado para sequencia.
        /// </summary>
        [Precision(19)]
        [Column("NUMERO_ATUAL", Order = 7, TypeName = "bigint")]
        public long? NUMERO_ATUAL { get; set; }

        #endregion

        #region Referências

        /// <summary>
        /// Navigation for ID_TIPO_SEQUENCIAL_CODIGO_BARRA. The [ForeignKey] attribute on that
        /// column and the [InverseProperty] on TBC_SEQUENCIAL_CODIGO_BARRA_LISTA both refer to this
        /// property by name, so renaming it without updating both strings breaks the mapping. The
        /// key is a non-nullable int marked [Required], so every sequence must point to an existing
        /// type. Assigning a new, unsaved type here lets EF insert the type first and copy its
        /// identity value into the key. It is virtual so EF can load it lazily through a proxy.
        /// </summary>
        public virtual TBC_TIPO_SEQUENCIAL_CODIGO_BARRA TBC_TIPO_SEQUENCIAL_CODIGO_BARRA { get; set; }

        #endregion
    }
}
