/*
 * Maps a row of LX_LCF.LCF_IMPOSTO_REGRA_OPERACAO that links an LCF_IMPOSTO_REGRA to an
 * LCF_OPERACAO. It can also link an LCF_FINALIDADE, and ForeignKey attributes name each
 * navigation.
 */
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Administrativo.BM
{
[Audit(AuditType.NONE)]	
[Table("LCF_IMPOSTO_REGRA_OPERACAO", Schema = "LX_LCF")]
public class LCF_IMPOSTO_REGRA_OPERACAO {
/// <summary>
/// Takes change-tracker entries and an old and a new key, but the body is empty, so a call changes
/// nothing.
/// </summary>
public void UpdateRelations(IEnumerable<DbEntityEntry> entries, long oldKey, long newKey){
			
}

  /// <summary>
  /// The database does not generate this bigint key, so the caller sets it before insert.
  /// </summary>
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.None)]
  [Column("ID_IMPOSTO_REGRA_OPERACAO", TypeName="bigint", Order=0)]
  [Required]
  [Display(Name = "Id Lcf Imposto Regra Operacao")]
	public long ID_IMPOSTO_REGRA_OPERACAO { 
get; 
set; 
}

  [Required]
  [ForeignKey("LCF_IMPOSTO_REGRA")]
  [Column("ID_IMPOSTO_REGRA", TypeName="bigint", Order=1)]
  [Precision(10)]
	public long ID_IMPOSTO_REGRA { 
get; 
set; 
}

  [Required]
  [ForeignKey("LCF_OPERACAO")]
  [Display(Name = "Id Lcf Operacao")]
  [Column("ID_OPERACAO", TypeName="smallint", Order=2)]
	public short ID_OPERACAO { 
get; 
set; 
}

  /// <summary>
  /// This key is nullable, so the finalidade link is optional. The two keys above are non-nullable,
  /// which makes their links required.
  /// </summary>
  [ForeignKey("LCF_FINALIDADE")]
  [Display(Name = "Id Lcf Finalidade")]
  [Column("ID_FINALIDADE", TypeName="smallint", Order=3)]
	public short? ID_FINALIDADE { 
get; 
set; 
}
	// Navigation properties
	public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA {
		get;
		set;
	}
	public virtual LCF_OPERACAO LCF_OPERACAO {
		get;
		set;
	}
	public virtual LCF_FINALIDADE LCF_FINALIDADE {
		get;
		set;
	}
	public LCF_IMPOSTO_REGRA_OPERACAO () {
	}}}
