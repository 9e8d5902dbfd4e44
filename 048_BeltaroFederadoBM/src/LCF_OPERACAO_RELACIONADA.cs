/*
 * Maps a link row in LX_LCF.LCF_OPERACAO_RELACIONADA that joins two LCF_OPERACAO_FINALIDADE rows.
 * The first is reached through ID_OPERACAO_FINALIDADE and LCF_OPERACAO_FINALIDADE, the second
 * through ID_OPERACAO_FINALIDADE_RELACIONADA and LCF_OPERACAO_FINALIDADE1.
 */
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Federado.BM{
    [Audit(AuditType.Update)]
    [Table("LCF_OPERACAO_RELACIONADA", Schema = "LX_LCF")]
    public class LCF_OPERACAO_RELACIONADA
    {
        #region Propriedades primitivas

        /// <summary>
        /// The key is not generated by the database, so callers must set a unique value before
        /// insert, or saving fails on the duplicate key.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_RELACIONADA", Order = 0, TypeName="int")]
        [Display(Name = "Id Lcf Operacao Relacionada")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
		
        public int ID_OPERACAO_RELACIONADA { get; set; }//int

        [Column("ID_OPERACAO_FINALIDADE", Order = 1, TypeName="int")]
        [ForeignKey(@""+"LCF_OPERACAO_FINALIDADE"+@"")]
        [Required]
		
        public int ID_OPERACAO_FINALIDADE { get; set; }//int

        /// <summary>
        /// This is a second required reference to the same entity type. Its ForeignKey attribute
        /// names LCF_OPERACAO_FINALIDADE1, so EF does not match it with the first navigation.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE_RELACIONADA", Order = 2, TypeName="int")]
        [ForeignKey(@""+"LCF_OPERACAO_FINALIDADE1"+@"")]
        [Required]
		
        public int ID_OPERACAO_FINALIDADE_RELACIONADA { get; set; }//int


		#endregion

        #region Propriedades de navegao
        #region Um para Muitos
        #endregion

        
        #region Um para Um/Zero
        
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE {get;set;}

        
        
        
        
        
        /// <summary>
        /// This is the navigation for ID_OPERACAO_FINALIDADE_RELACIONADA. Nothing here stops both
        /// ids from being equal, in which case both navigations hold the same row.
        /// </summary>
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE1 {get;set;}

        #endregion
		
		
		#endregion
    }
}
