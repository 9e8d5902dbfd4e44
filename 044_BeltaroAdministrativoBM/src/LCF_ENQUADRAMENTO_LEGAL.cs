/*
 * Maps a row of LX_LCF.LCF_ENQUADRAMENTO_LEGAL through EF data annotations. LCF_IMPOSTO_REGRA rows
 * refer back to it through their LCF_ENQUADRAMENTO_LEGAL navigation.
 */
using System.Collections.Generic;
using Beltaro.Framework.BV;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
[Audit(AuditType.NONE)]	
[Table("LCF_ENQUADRAMENTO_LEGAL", Schema = "LX_LCF")]
public class LCF_ENQUADRAMENTO_LEGAL {

  /// <summary>
  /// DatabaseGeneratedOption.None means the caller must supply this key before insert, and an unset
  /// key is saved as 0.
  /// </summary>
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.None)]
  [Column("ID_ENQUADRAMENTO_LEGAL", TypeName="int", Order=0)]
  [Required]
  [Display(Name = "Id Lcf Enquadramento Legal")]
	public int ID_ENQUADRAMENTO_LEGAL { 
get; 
set; 
}

  [Required]
  [Column("ID_IMPOSTO", TypeName="smallint", Order=1)]
  [Precision(3)]
	public short ID_IMPOSTO { 
get; 
set; 
}

  [Required(AllowEmptyStrings = true)]
  [Column("COD_ENQUADRAMENTO_LEGAL", TypeName="varchar", Order=2)]
  [MaxLength(5)]
	public string COD_ENQUADRAMENTO_LEGAL { 
get; 
set; 
}

  /// <summary>
  /// The value is stored in column DESC_IMPOSTO, not in a column named after the property. The
  /// column is varchar(max), so no length limit is checked here, and null fails Required.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [Column("DESC_IMPOSTO", TypeName="varchar(max)", Order=3)]
	public string DESC_ENQUADRAMENTO_LEGAL { 
get; 
set; 
}

  [Required]
  [Precision(3)]
  [FunctionalPoint("DomainName[LX_GRUPO_CST]")]
  [Column("LX_GRUPO_CST", TypeName="tinyint", Order=4)]
	public byte LX_GRUPO_CST { 
get; 
set; 
}
	// Navigation properties
	[InverseProperty("LCF_ENQUADRAMENTO_LEGAL")]
	public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA {
		get;
		set;
	}  
	public LCF_ENQUADRAMENTO_LEGAL () {
	}}}
