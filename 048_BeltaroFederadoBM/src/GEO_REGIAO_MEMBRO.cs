using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM
{
	/// <summary>
	/// BM tipado para a tabela LX_GEO.GEO_REGIAO_MEMBRO
	/// </summary>
	[Audit]
	[Table("GEO_REGIAO_MEMBRO", Schema = "LX_GEO")]
	public class GEO_REGIAO_MEMBRO
	{
				/// <summary>
		/// Campo ID_MEMBRO_GEO_REGIAO
		/// </summary>
		[Key]
		[Column("ID_MEMBRO_GEO_REGIAO", TypeName ="smallint", Order =0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)]
		public Int16  ID_MEMBRO_GEO_REGIAO {get; set;}

				/// <summary>
		/// Campo ID_GEO_REGIAO
		/// </summary>
		[Column("ID_GEO_REGIAO", TypeName = "smallint", Order = 1)]
		[Required]
		[ForeignKey("GEO_REGIAO")]
		[Precision(5)]
		public Int16  ID_GEO_REGIAO {get; set;}

				/// <summary>
		/// Campo ID_PAIS
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 2)]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public Int16?  ID_PAIS {get; set;}

				/// <summary>
		/// Campo ID_UF
		/// </summary>
		[Column("ID_UF", TypeName = "smallint", Order = 3)]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
		public Int16?  ID_UF {get; set;}

				/// <summary>
		/// Campo ID_MUNICIPIO
		/// </summary>
		[Column("ID_MUNICIPIO", TypeName = "int", Order = 4)]
		[ForeignKey("GEO_MUNICIPIO")]
		public Int32?  ID_MUNICIPIO {get; set;}

				/// <summary>
		/// Campo ID_CEP_INICIAL
		/// </summary>
		[Column("ID_CEP_INICIAL", TypeName = "int", Order = 5)]
		[ForeignKey("GEO_CEP1")]
		public Int32?  ID_CEP_INICIAL {get; set;}

				/// <summary>
		/// Campo ID_CEP_FINAL
		/// </summary>
		[Column("ID_CEP_FINAL", TypeName = "int", Order = 6)]
		[ForeignKey("GEO_CEP")]
		public Int32?  ID_CEP_FINAL {get; set;}

						/// <summary>
		/// Referencia ao GEO_CEP através da chave estrangeira fk02_GEO_REGIAO_MEMBRO_GEO_CEP.
		/// </summary>
				public virtual GEO_CEP GEO_CEP {get; set;}

				/// <summary>
		/// Referencia ao GEO_CEP através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_GEO.
		/// </summary>
				public virtual GEO_CEP GEO_CEP1 {get; set;}

				/// <summary>
		/// Referencia ao GEO_MUNICIPIO através da chave estrangeira fk03_GEO_REGIAO_MEMBRO_GEO.
		/// </summary>
				public virtual GEO_MUNICIPIO GEO_MUNICIPIO {get; set;}

				/// <summary>
		/// Referencia ao GEO_PAIS através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_GEO_PAIS.
		/// </summary>
				public virtual GEO_PAIS GEO_PAIS {get; set;}

				/// <summary>
		/// Referencia ao GEO_REGIAO através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_LX_GEO_REGIAO.
		/// </summary>
				public virtual GEO_REGIAO GEO_REGIAO {get; set;}

				/// <summary>
		/// Referencia ao GEO_UNIDADE_FEDERACAO através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
				public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO {get; set;}

	}
}
