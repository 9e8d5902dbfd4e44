/*
 * Maps a row of LX_FIN.FIN_CONTA_TIPO through EF data annotations, with a database-assigned key.
 * FIN_CONTA rows link back to it through their FIN_CONTA_TIPO navigation.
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
[Table("FIN_CONTA_TIPO", Schema = "LX_FIN")]
public class FIN_CONTA_TIPO : IBeltaro {

  [Column("ID_BELTARO", TypeName="int", Order=0)]
  [Required]
	public int ID_BELTARO { 
get; 
set; 
}

  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName="int", Order=1)]
  [Required]
  [Precision(10)]
	public int ID_CONTA_TIPO_FINANCEIRA { 
get; 
set; 
}

  /// <summary>
  /// Validation accepts an empty string here but rejects null, and a value over 10 characters fails
  /// MaxLength.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [Column("CONTA_TIPO_FINANCEIRA", TypeName="varchar", Order=2)]
  [MaxLength(10)]
	public string CONTA_TIPO_FINANCEIRA { 
get; 
set; 
}

  [Required(AllowEmptyStrings = true)]
  [Column("DESC_CONTA_TIPO_FINANCEIRA", TypeName="varchar", Order=3)]
  [MaxLength(90)]
	public string DESC_CONTA_TIPO_FINANCEIRA { 
get; 
set; 
}

  /// <summary>
  /// The smallint column maps to a nullable short, so a row may leave it null and no Required check
  /// applies.
  /// </summary>
  [FunctionalPoint("DomainName[LX_CONTA_TIPO]")]
  [Column("LX_CONTA_TIPO", TypeName="smallint", Order=4)]
	public short? LX_CONTA_TIPO { 
get; 
set; 
}
	// Navigation properties
	[InverseProperty("FIN_CONTA_TIPO")]
	public virtual ICollection<FIN_CONTA> FIN_CONTA_LISTA {
		get;
		set;
	}  
	public FIN_CONTA_TIPO () {
	}}}
