/*
 * Maps one row of LX_LCF.LCF_OPERACAO_PRAZO_RETORNO, which ties an LCF_OPERACAO_FINALIDADE row
 * and, optionally, a GEO_UNIDADE_FEDERACAO row to a nullable PRAZO_RETORNO value. The mapping
 * comes from attributes on each property, and the ForeignKey attributes pair each id with its
 * navigation property.
 */
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Federado.BM{
    [Audit(AuditType.Update)]
    [Table("LCF_OPERACAO_PRAZO_RETORNO", Schema = "LX_LCF")]
    public class LCF_OPERACAO_PRAZO_RETORNO
    {
        #region Propriedades primitivas

        /// <summary>
        /// The database assigns this key on insert because it is an identity column, so a value set
        /// before saving is not written.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_PRAZO_RETORNO", Order = 0, TypeName="int")]
        [Display(Name = "Id Lcf Operacao Prazo Retorno")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
		
        public int ID_OPERACAO_PRAZO_RETORNO { get; set; }//int

        [Column("ID_OPERACAO_FINALIDADE", Order = 1, TypeName="int")]
        [ForeignKey(@""+"LCF_OPERACAO_FINALIDADE"+@"")]
        [Required]
		
        public int ID_OPERACAO_FINALIDADE { get; set; }//int

        /// <summary>
        /// The property name differs from its column: ID_UF_ORIGEM reads and writes column ID_UF.
        /// It is nullable, so a row may have no GEO_UNIDADE_FEDERACAO, and that navigation then
        /// stays null.
        /// </summary>
        [Column("ID_UF", Order = 2, TypeName="smallint")]
        [ForeignKey(@""+"GEO_UNIDADE_FEDERACAO"+@"")]
        [Precision(5)]
		
        public short? ID_UF_ORIGEM { get; set; }//smallint

        /// <summary>
        /// Null means no value is stored, which is not the same as a stored 0.
        /// </summary>
        [Column("PRAZO_RETORNO", Order = 3, TypeName="int")]
		
        public int? PRAZO_RETORNO { get; set; }//int


		#endregion

        #region Propriedades de navegao
        #region Um para Muitos
        #endregion

        
        #region Um para Um/Zero
        
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE {get;set;}
        
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO {get;set;}
        #endregion
		
		
		#endregion
    }
}
