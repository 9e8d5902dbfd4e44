/*
 * Maps a row of LX_TBC.TBC_UNIDADE_EX_CONVERSAO that links an LCF_UNIDADE_MEDIDA_EX to a
 * TBC_UNIDADE_MEDIDA through two required foreign keys. The row also holds an optional
 * FATOR_CONVERSAO decimal.
 */
using Beltaro.Framework.BV;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
[Audit(AuditType.NONE)]	
[Table("TBC_UNIDADE_EX_CONVERSAO", Schema = "LX_TBC")]
public class TBC_UNIDADE_EX_CONVERSAO : IBeltaro {

  [Column("ID_BELTARO", TypeName="int", Order=0)]
  [Required]
	public int ID_BELTARO { 
get; 
set; 
}

  /// <summary>
  /// The database assigns this key on insert, so it is 0 on a new instance until the instance is
  /// saved.
  /// </summary>
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  [Column("ID_UNIDADE_EX_CONVERSAO", TypeName="int", Order=1)]
  [Required]
  [Display(Name = "Id Lcf Unidade Ex Conversao")]
	public int ID_UNIDADE_EX_CONVERSAO { 
get; 
set; 
}

  [Required]
  [ForeignKey("LCF_UNIDADE_MEDIDA_EX")]
  [Display(Name = "Cod. Unidade Medida Exterior")]
  [Column("ID_UNIDADE_MEDIDA_EX", TypeName="smallint", Order=2)]
	public short ID_UNIDADE_MEDIDA_EX { 
get; 
set; 
}

  [Required]
  [ForeignKey("TBC_UNIDADE_MEDIDA")]
  [Precision(5)]
  [Column("ID_UNIDADE_MEDIDA", TypeName="smallint", Order=3)]
	public short ID_UNIDADE_MEDIDA { 
get; 
set; 
}

  /// <summary>
  /// numeric(18,6) keeps six decimal places and twelve integer digits, so 1.5 is stored as 1.500000
  /// and values must stay below 10^12. Null is allowed.
  /// </summary>
  [Precision(18)]
  [Scale(6)]
  [Column("FATOR_CONVERSAO", TypeName="numeric", Order=4)]
	public decimal? FATOR_CONVERSAO { 
get; 
set; 
}
	// Navigation properties
	public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA {
		get;
		set;
	}
	public virtual LCF_UNIDADE_MEDIDA_EX LCF_UNIDADE_MEDIDA_EX {
		get;
		set;
	}
	public TBC_UNIDADE_EX_CONVERSAO () {
	}}}
