using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de PRD_CLASSE_ATRIBUTO_FILTRO
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("PRD_CLASSE_ATRIBUTO_FILTRO", Schema="LX_PRD")]
	public class PRD_CLASSE_ATRIBUTO_FILTRO : IBeltaro
	{		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_ATRIBUTO.
		/// </summary>
		[Key]
		[Column("ID_ATRIBUTO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		[ForeignKey("TCS_ATRIBUTO")]
		public int ID_ATRIBUTO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_CLASSE.
		/// </summary>
		[Key]
		[Column("ID_CLASSE", Order = 2, TypeName = "smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		[ForeignKey("PRD_CLASSE_ATRIBUTO")]
		public short ID_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_ATRIBUTO_DEFINICAO.
		/// </summary>
		[Key]
		[Column("ID_ATRIBUTO_DEFINICAO", Order = 3, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		[ForeignKey("PRD_CLASSE_ATRIBUTO")]
		public int ID_ATRIBUTO_DEFINICAO { get; set; }

		/// <summary>
		/// Entidade PRD_CLASSE_ATRIBUTO através da FK PRD_CLASSE_ATRIBUTO_FILTRO_FK_PRD_CLASSE_ATRIBUTO
		/// </summary>
		public virtual PRD_CLASSE_ATRIBUTO PRD_CLASSE_ATRIBUTO { get; set; }
	
		/// <summary>
		/// Entidade TCS_ATRIBUTO através da FK PRD_CLASSE_ATRIBUTO_FILTRO_FK_TCS_ATRIBUTO
		/// </summary>
		public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }
	}
}
