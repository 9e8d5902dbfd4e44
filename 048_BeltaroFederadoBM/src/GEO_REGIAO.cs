using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM
{
	/// <summary>
	/// BM tipado para a tabela LX_GEO.GEO_REGIAO
	/// </summary>
	[Audit]
	[Table("GEO_REGIAO", Schema = "LX_GEO")]
	public class GEO_REGIAO
	{
				/// <summary>
		/// Campo ID_GEO_REGIAO
		/// </summary>
		[Key]
		[Column("ID_GEO_REGIAO", TypeName ="smallint", Order =0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)]
		public Int16  ID_GEO_REGIAO {get; set;}

				/// <summary>
		/// Campo ID_GEO_REGIAO_SUPERIOR
		/// </summary>
		[Column("ID_GEO_REGIAO_SUPERIOR", TypeName = "smallint", Order = 1)]
		[ForeignKey("GEO_REGIAO_SUPERIOR")]
		[Precision(5)]
		public Int16?  ID_GEO_REGIAO_SUPERIOR {get; set;}

				/// <summary>
		/// Campo COD_GEO_REGIAO
		/// </summary>
		[Column("COD_GEO_REGIAO", TypeName = "char", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String  COD_GEO_REGIAO {get; set;}

				/// <summary>
		/// Campo DESC_GEO_REGIAO
		/// </summary>
		[Column("DESC_GEO_REGIAO", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String  DESC_GEO_REGIAO {get; set;}

				/// <summary>
		/// Campo INATIVO
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 4)]
		[Required]
		[Precision(1)]
		public Boolean  INATIVO {get; set;}

						/// <summary>
		/// Referencia ao GEO_REGIAO através da chave estrangeira fk01_GEO_REGIAO_LX_GEO_REGIAO.
		/// </summary>
				public virtual GEO_REGIAO GEO_REGIAO_SUPERIOR {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_REGIAO_LISTA através da chave estrangeira fk01_GEO_REGIAO_LX_GEO_REGIAO.
		/// </summary>
		[InverseProperty("GEO_REGIAO_SUPERIOR")]
		public virtual ICollection<GEO_REGIAO> GEO_REGIAO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_REGIAO_MEMBRO_LISTA através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_GEO_REGIAO.
		/// </summary>
		[InverseProperty("GEO_REGIAO")]
		public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA {get; set;}

	}
}
