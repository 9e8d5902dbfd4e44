using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Contabilidade.BM
{
/// <summary>
/// Item of an apportionment: the share of one result centre. Only the key and the columns the callers read
/// are mapped; the key name, the schema and the column types are inferred from the callers.
/// </summary>
[Table("CTB_RATEIO_MESTRE_ITEM", Schema = "LX_CTB")]
public class CTB_RATEIO_MESTRE_ITEM {

  // Inferred: key named after the table, as in the other LX_CTB tables.
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  [Column("ID_RATEIO_MESTRE_ITEM", TypeName="int", Order=0)]
  [Required]
	public int ID_RATEIO_MESTRE_ITEM { 
get; 
set; 
}

  // Inferred: compared with an int centre id.
  [Column("ID_CENTRO_RESULTADO", TypeName="int", Order=1)]
  [Required]
	public int ID_CENTRO_RESULTADO { 
get; 
set; 
}

  // Inferred: nullable decimal (the caller tests it for null and casts it to decimal).
  [Column("PORCENTAGEM", TypeName="decimal", Order=2)]
	public Nullable<decimal> PORCENTAGEM { 
get; 
set; 
}
}
}
