using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Configuration;

using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Model class for entity CRM_PARAMETRO 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_PARAMETRO", Schema="LX_CRM")]	
    public class CRM_PARAMETRO : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id do parametro
        /// </summary>
        [Key]
        [Column("ID_PARAMETRO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_PARAMETRO 		{ get; set; }

        /// <summary>
        /// Código do parametro
        /// </summary>
        [Column("COD_PARAMETRO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        public string		COD_PARAMETRO 		{ get; set; }

        /// <summary>
        /// Descrição do parametro
        /// </summary>
        [Column("DESC_PARAMETRO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(500)]
        public string		DESC_PARAMETRO 		{ get; set; }

        /// <summary>
        /// Valor padrão do parametro!
        /// Utilizar a tabela CRM_PARAMETRO_REDE_VALOR caso deseja definir valor personalizado por rede
        /// </summary>
        [Column("VALOR_PARAMETRO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(300)]
        public string		VALOR_PARAMETRO 		{ get; set; }

        /// <summary>
        /// Nav property
        /// </summary>
        [InverseProperty("CRM_PARAMETRO")]
        public virtual ICollection<CRM_PARAMETRO_REDE_VALOR> CRM_PARAMETRO_REDE_VALOR_LISTA { get; set; }


        /// <summary>
        /// Creates instance of CRM_PARAMETRO
        /// </summary>                
        public CRM_PARAMETRO()
        {
        }
                
    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_PARAMETRO 
    /// </summary>
    public class CRM_PARAMETROConfiguration : EntityTypeConfiguration<CRM_PARAMETRO>
    {
        /// <summary>
        /// A parameter is found by COD_PARAMETRO and holds a default in VALOR_PARAMETRO.
        /// Per-network overrides live in CRM_PARAMETRO_REDE_VALOR_LISTA, which the constructor
        /// leaves null until Entity Framework fills it. A reader must prefer the override for its
        /// network, falling back to this default when there is no row or the override value is
        /// empty.
        /// </summary>
        public CRM_PARAMETROConfiguration()
        {
        }

    } 
}
