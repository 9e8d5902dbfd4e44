/*
 * Maps a row of LX_MVD.MVD_OPERACAO_TIPO_VALOR that links an MVD_TIPO_VALOR row to an LCF_OPERACAO
 * row. It carries an optional one-character LX_CREDITO_DEBITO_CONTABIL value. MVD_TIPO_VALOR
 * reaches these rows through its InverseProperty collection MVD_OPERACAO_TIPO_VALOR_LISTA.
 */
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Federado.BM{
    [Audit(AuditType.Update)]
    [Table("MVD_OPERACAO_TIPO_VALOR", Schema = "LX_MVD")]
    public class MVD_OPERACAO_TIPO_VALOR
    {
        #region Propriedades primitivas

        /// <summary>
        /// The key is not generated by the database, so callers must supply a unique value before
        /// insert.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_TIPO_VALOR", Order = 0, TypeName="int")]
        [Display(Name = "Id Mvd Operacao Tipo Valor")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
		
        public int ID_OPERACAO_TIPO_VALOR { get; set; }//int

        /// <summary>
        /// This id is required and pairs with the MVD_TIPO_VALOR navigation. On the other side it
        /// fills MVD_TIPO_VALOR.MVD_OPERACAO_TIPO_VALOR_LISTA.
        /// </summary>
        [Column("ID_TIPO_VALOR", Order = 1, TypeName="int")]
        [ForeignKey(@""+"MVD_TIPO_VALOR"+@"")]
        [Required]
        [Precision(10)]
		
        public int ID_TIPO_VALOR { get; set; }//int

        /// <summary>
        /// This id is a short stored as smallint and is required, so every row needs an
        /// LCF_OPERACAO row.
        /// </summary>
        [Column("ID_OPERACAO", Order = 2, TypeName="smallint")]
        [ForeignKey(@""+"LCF_OPERACAO"+@"")]
        [Display(Name = "Id Lcf Operacao")]
        [Required]
        [Precision(10)]
		
        public short ID_OPERACAO { get; set; }//smallint

        /// <summary>
        /// The column is optional, so null is allowed. Any value longer than one character fails
        /// MaxLength validation.
        /// </summary>
        [Column("LX_CREDITO_DEBITO_CONTABIL", Order = 3, TypeName="varchar")]
        [MaxLength(1)]
        
        public string LX_CREDITO_DEBITO_CONTABIL { get; set; }//varchar(1)


		#endregion

        #region Propriedades de navegao
        #region Um para Muitos
        #endregion

        
        #region Um para Um/Zero
        
        public virtual MVD_TIPO_VALOR MVD_TIPO_VALOR {get;set;}
        
        public virtual LCF_OPERACAO LCF_OPERACAO {get;set;}
        #endregion
		
		
		#endregion
    }
}
