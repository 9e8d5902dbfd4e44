/*
 * Maps a row of LX_LCF.LCF_NATUREZA_RECEITA through EF data annotations, and the caller sets its
 * key. LCF_IMPOSTO_REGRA rows point back to it through their LCF_NATUREZA_RECEITA navigation.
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
[Table("LCF_NATUREZA_RECEITA", Schema = "LX_LCF")]
public class LCF_NATUREZA_RECEITA {

  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.None)]
  [Column("ID_NATUREZA_RECEITA", TypeName="int", Order=0)]
  [Required]
  [Display(Name = "Id Lcf Natureza Receita")]
	public int ID_NATUREZA_RECEITA { 
get; 
set; 
}

  /// <summary>
  /// This column and the next two smallint columns are required plain numbers with no ForeignKey or
  /// navigation, so EF enforces no relationship for them.
  /// </summary>
  [Required]
  [Column("ID_IMPOSTO", TypeName="smallint", Order=1)]
  [Precision(3)]
	public short ID_IMPOSTO { 
get; 
set; 
}

  [Required]
  [Column("ID_IMPOSTO_CST", TypeName="smallint", Order=2)]
  [Precision(5)]
	public short ID_IMPOSTO_CST { 
get; 
set; 
}

  [Required]
  [Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName="smallint", Order=3)]
  [Precision(5)]
	public short ID_IMPOSTO_MODALIDADE_BASE { 
get; 
set; 
}

  /// <summary>
  /// Validation accepts an empty code but rejects null, and a code of more than 5 characters fails
  /// MaxLength.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [Column("COD_NATUREZA_RECEITA", TypeName="varchar", Order=4)]
  [MaxLength(5)]
	public string COD_NATUREZA_RECEITA { 
get; 
set; 
}

  /// <summary>
  /// Holds up to 250 characters in a varchar column, and validation rejects null but accepts an
  /// empty string.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [Column("DESC_NATUREZA_RECEITA", TypeName="varchar", Order=5)]
  [MaxLength(250)]
	public string DESC_NATUREZA_RECEITA { 
get; 
set; 
}
	// Navigation properties
	[InverseProperty("LCF_NATUREZA_RECEITA")]
	public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA {
		get;
		set;
	}  
	public LCF_NATUREZA_RECEITA () {
	}}}
