namespace Beltaro.Operacional.BM
{
    #region Using
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Classe que representa a tabela TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.
    /// </summary>
    [Table("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", Schema = "LX_TBC")]
    [Audit(AuditType.TargetProperties)]
    public class TBC_TIPO_SEQUENCIAL_CODIGO_BARRA : IBeltaro
    {
        #region Propriedades

        /// <summary>
        /// Chave do tipo de associação entre ID e tipo de codigo de barras a ser gerado.
        /// </summary>
        [Key]
        [Precision(10)]
        [Required]
        [Column("ID_TIPO_SEQUENCIAL_CODIGO_BARRA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_TIPO_SEQUENCIAL_CODIGO_BARRA { get; set; }

        /// <summary>
        /// Chave da matriz associada.
        /// </summary>
        [Precision(10)]
        [Required]
        [Column("ID_BELTARO", Order = 1, TypeName = "int")]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Descrição do Tipo de associação (Ex: NFCE, NFE, CARTÃO etc).
        /// </summary>
        [MaxLength(20)]
        [Required(AllowEmptyStrings = true)]
        [Column("DESC_TIPO_SEQUENCIAL_CODIGO_BARRA", Order = 2, TypeName = "varchar")]
        public string DESC_TIPO_SEQUENCIAL_CODIGO_BARRA { get; set; }

        /// <summary>
        /// Valor total de caractéres do código de barras.
        /// </summary>
        [Precision(10)]
        [Required]
        [Column("TAMANHO_TOTAL", Order = 3, TypeName = "int")]
        public int TAMANHO_TOTAL { get; set; }

        /// <summary>
        /// Quantidade de digitos fixo do código de barras.
        /// </summary>
        [Precision(10)]
        [Required]
        [Column("TAMANHO_FIXO", Order = 4, TypeName = "int")]
        public int TAMANHO_FIXO { get; set; }

        /// <summary>
        /// Flag indicativa se o dígito verificador deverá ser calculado.
        /// </summary>
        [Precision(1)]
        [Required]
        [Column("FLAG_DIGITO_VERIFICADOR", Order = 5, TypeName = "bit")]
        public bool FLAG_DIGITO_VERIFICADOR { get; set; }

        #endregion
        #region Associações
        /// <summary>
        /// Lista de associações entre ID e tipo de códigos de barras.
        /// </summary>
        [InverseProperty("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA")]
        public virtual ICollection<TBC_SEQUENCIAL_CODIGO_BARRA> TBC_SEQUENCIAL_CODIGO_BARRA_LISTA { get; set; }
        #endregion
    }
}
