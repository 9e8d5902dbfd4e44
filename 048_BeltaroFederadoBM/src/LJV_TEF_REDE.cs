using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'LjvTefRede'
	[Audit(AuditType.Full)]
    [Table("LJV_TEF_REDE", Schema = "LX_LJV")]
    public class LJV_TEF_REDE
    {
        // < Ljv Codigo Rede Tef - Data Type: Char - Default: UNSPECIFIED - Processed attributes: [ Text(5), Parent(si) ] > //
        [Key]
        [Column("LX_COD_TEF_REDE", TypeName = "char", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        
        public string LX_COD_TEF_REDE { get; set; }


        // < Ljv Desc Rede Tef - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(60), UI ] > //
        [Column("DESC_TEF_REDE", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        
        public string DESC_TEF_REDE { get; set; }


        // < Ljv Codigo Rede Confaz - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(5), UI ] > //
        [Column("COD_REDE_CONFAZ", TypeName = "varchar", Order = 2)]
        [MaxLength(5)]
        
        public string COD_REDE_CONFAZ { get; set; }


        // < Ljv_Cod_Rede_Conciliacao - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(5), UI ] > //
        [Column("COD_REDE_CONCILIACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(5)]
        
        public string COD_REDE_CONCILIACAO { get; set; }



	
		
        /// <summary>
        /// Reverse of FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE. That is the link table joining networks
        /// to card brands, keyed here by the char(5) network code.
        /// </summary>
        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA_LISTA { get; set; }

        
    }
    /// <summary>
    /// Empty on purpose. The key is a fixed-length char code that callers must supply, since it is
    /// not database-generated.
    /// </summary>
    public class LJV_TEF_REDEConfiguration : EntityTypeConfiguration<LJV_TEF_REDE>
    {
        public LJV_TEF_REDEConfiguration()
        {
        }
    }
}
