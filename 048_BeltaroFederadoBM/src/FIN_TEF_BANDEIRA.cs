using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM 
{ 
    // Aplicando atributos de decoração para rastreabilidade em objetos do tipo 'FinTefBandeira'
	[Audit(AuditType.Full)]
    [Table("FIN_TEF_BANDEIRA", Schema = "LX_FIN")]
    public class FIN_TEF_BANDEIRA
    {
        // < Codigo Bandeira Tef - Data Type: Char - Default: UNSPECIFIED - Processed attributes: [ Text(5), Parent(si) ] > //
        [Key]
        [Column("ID_COD_TEF_BANDEIRA", TypeName = "char", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        
        public string ID_COD_TEF_BANDEIRA { get; set; }


        // < Desc Bandeira Tef - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(60), UI ] > //
        [Column("DESC_TEF_BANDEIRA", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        
        public string DESC_TEF_BANDEIRA { get; set; }


        // < Id Codigo Bandeira Confaz - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(5), UI ] > //
        [Column("COD_BANDEIRA_CONFAZ", TypeName = "varchar", Order = 2)]
        [MaxLength(5)]
        
        public string COD_BANDEIRA_CONFAZ { get; set; }


        // < Id Bandeira Conciliacao - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(5), UI ] > //
        [Column("COD_BANDEIRA_CONCILIACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(5)]
        
        public string COD_BANDEIRA_CONCILIACAO { get; set; }


        // < Id Transacao Rede Conciliacao - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(10), UI ] > //
        [Column("COD_TRANSACAO_REDE_CONCILIACAO", TypeName = "varchar", Order = 4)]
        [MaxLength(10)]
        
        public string COD_TRANSACAO_REDE_CONCILIACAO { get; set; }


        // < Id Cnpj - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(18), UI ] > //
        [Column("COD_CNPJ", TypeName = "varchar", Order = 5)]
        [MaxLength(18)]
        
        public string COD_CNPJ { get; set; }


        // < Fin Cod Bandeira Sefaz - Data Type: Short Text - Default: UNSPECIFIED - Processed attributes: [ Text(2), UI ] > //
        [Column("COD_BANDEIRA_SEFAZ", TypeName = "varchar", Order = 6)]
        [MaxLength(2)]
        
        public string COD_BANDEIRA_SEFAZ { get; set; }



	
		
        /// <summary>
        /// Reverse of FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA. Together with LJV_TEF_REDE this forms
        /// a many-to-many relationship through an explicit link entity.
        /// </summary>
        [InverseProperty("FIN_TEF_BANDEIRA")]
        public virtual ICollection<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA_LISTA { get; set; }

        
    }
    /// <summary>
    /// Empty on purpose. The Confaz, reconciliation, CNPJ and Sefaz codes are all optional, and
    /// only their maximum lengths are enforced.
    /// </summary>
    public class FIN_TEF_BANDEIRAConfiguration : EntityTypeConfiguration<FIN_TEF_BANDEIRA>
    {
        public FIN_TEF_BANDEIRAConfiguration()
        {
        }
    }
}
