/*
 * Maps a row of LX_LCF.LCF_OPERACAO_PERFIL that ties an ID_PERFIL value to a required
 * LCF_OPERACAO. ForeignKey attributes also link an optional TBC_GRUPO_ECONOMICO filter.
 */
using Beltaro.Framework.BV;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Beltaro.Tools;
namespace Beltaro.Administrativo.BM {
[Audit(AuditType.NONE)]	
[Table("LCF_OPERACAO_PERFIL", Schema = "LX_LCF")]
public class LCF_OPERACAO_PERFIL : IBeltaro {

  [BeltaroPublicationField(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Administrativo.BM#IQueryable#")]
  [Column("ID_BELTARO", TypeName="int", Order=0)]
  [Required]
	public int ID_BELTARO { 
get; 
set; 
}

  /// <summary>
  /// This key is nullable, so a row may have no group filter, and TBC_GRUPO_ECONOMICO then stays
  /// null.
  /// </summary>
  [ForeignKey("TBC_GRUPO_ECONOMICO")]
  [Column("ID_GPECON_FILTRO", TypeName="int", Order=1)]
  [Precision(10)]
	public int? ID_GPECON_FILTRO { 
get; 
set; 
}

  /// <summary>
  /// The database generates this key, which is third in column order after ID_BELTARO and
  /// ID_GPECON_FILTRO. A new instance holds 0 here until it is saved.
  /// </summary>
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  [Column("ID_OPERACAO_PERFIL", TypeName="int", Order=2)]
  [Required]
  [Display(Name = "Id Lcf Operacao Finalidade Perfil")]
	public int ID_OPERACAO_PERFIL { 
get; 
set; 
}

  /// <summary>
  /// This bigint has no ForeignKey or navigation, so EF checks no link for the value.
  /// </summary>
  [Required]
  [Column("ID_PERFIL", TypeName="bigint", Order=3)]
	public long ID_PERFIL { 
get; 
set; 
}

  [Required]
  [ForeignKey("LCF_OPERACAO")]
  [Display(Name = "Id Lcf Operacao")]
  [Column("ID_OPERACAO", TypeName="smallint", Order=4)]
	public short ID_OPERACAO { 
get; 
set; 
}
	// Navigation properties
	public virtual LCF_OPERACAO LCF_OPERACAO {
		get;
		set;
	}
	public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO {
		get;
		set;
	}
	public LCF_OPERACAO_PERFIL () {
	}}}
