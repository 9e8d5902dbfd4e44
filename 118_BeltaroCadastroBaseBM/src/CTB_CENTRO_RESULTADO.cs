/*
 * Maps one row of LX_CTB.CTB_CENTRO_RESULTADO to an entity whose Column attributes fix each
 * column's name, SQL type and position. Rows form a tree: the nullable
 * ID_CENTRO_RESULTADO_SUPERIOR refers to a parent row in the same table and is tied by ForeignKey
 * to the CTB_CENTRO_RESULTADO1 navigation property, while CTB_CENTRO_RESULTADO_LISTA holds rows of
 * the same type.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
[Audit(AuditType.NONE)]	
[Table("CTB_CENTRO_RESULTADO", Schema = "LX_CTB")]
public class CTB_CENTRO_RESULTADO : IBeltaro {

  [Column("ID_BELTARO", TypeName="int", Order=0)]
  [Required]
	public int ID_BELTARO { 
get; 
set; 
}

  /// <summary>
  /// Identity key filled in by the database on insert, so a new instance carries 0 here until it is
  /// saved.
  /// </summary>
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  [Column("ID_CENTRO_RESULTADO", TypeName="int", Order=1)]
  [Required]
  [Display(Name = "Id Centro Resultado")]
	public int ID_CENTRO_RESULTADO { 
get; 
set; 
}

  /// <summary>
  /// AllowEmptyStrings lets an empty code pass Required validation while null still fails; more
  /// than 25 characters fails MaxLength.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [Display(Name = "Código Centro Resultado")]
  [Column("COD_CENTRO_RESULTADO", TypeName="varchar", Order=2)]
  [MaxLength(25)]
	public string COD_CENTRO_RESULTADO { 
get; 
set; 
}

  [Required(AllowEmptyStrings = true)]
  [Display(Name = "Descrição Centro Resultado")]
  [Column("DESC_CENTRO_RESULTADO", TypeName="varchar", Order=3)]
  [MaxLength(90)]
	public string DESC_CENTRO_RESULTADO { 
get; 
set; 
}

  [Required]
  [Display(Name = "Indica Terceiro Obrigatório")]
  [Precision(1)]
  [Column("INDICA_ANALITICO", TypeName="bit", Order=4)]
	public bool INDICA_ANALITICO { 
get; 
set; 
}

  [Required]
  [FunctionalPoint("DomainName[LX_TIPO_CENTRO_RESULTADO]")]
  [Display(Name = "Tipo Centro Resultado")]
  [Column("LX_TIPO_CENTRO_RESULTADO", TypeName="tinyint", Order=5)]
	public byte LX_TIPO_CENTRO_RESULTADO { 
get; 
set; 
}

  [Required]
  [FunctionalPoint("DomainName[LX_GRUPO_CENTRO_RESULTADO]")]
  [Display(Name = "Grupo de Centrode Resultado")]
  [Column("LX_GRUPO_CENTRO_RESULTADO", TypeName="tinyint", Order=6)]
	public byte LX_GRUPO_CENTRO_RESULTADO { 
get; 
set; 
}

  [Column("EX_ID_BELTARO", TypeName="int", Order=7)]
	public int? EX_ID_BELTARO { 
get; 
set; 
}

  [Column("EX_ID_CENTRO_RESULTADO", TypeName="int", Order=8)]
	public int? EX_ID_CENTRO_RESULTADO { 
get; 
set; 
}

  /// <summary>
  /// Null marks a root with no parent; the ForeignKey text must match the navigation property's
  /// name, so renaming either one breaks the pairing.
  /// </summary>
  [ForeignKey("CTB_CENTRO_RESULTADO1")]
  [Display(Name = "Id Centro Resultado Superior")]
  [Column("ID_CENTRO_RESULTADO_SUPERIOR", TypeName="int", Order=9)]
	public int? ID_CENTRO_RESULTADO_SUPERIOR { 
get; 
set; 
}

  [Required]
  [Column("INATIVO", TypeName="bit", Order=10)]
	public bool INATIVO { 
get; 
set; 
}
	// Navigation properties
	public virtual CTB_CENTRO_RESULTADO CTB_CENTRO_RESULTADO1 {
		get;
		set;
	} 
	public virtual ICollection<CTB_CENTRO_RESULTADO> CTB_CENTRO_RESULTADO_LISTA {
		get;
		set;
	}   
	/// <summary>
	/// Leaves CTB_CENTRO_RESULTADO_LISTA null, because the property has no initializer; callers
	/// must assign a collection before adding children.
	/// </summary>
	public CTB_CENTRO_RESULTADO () {
	}}
}
