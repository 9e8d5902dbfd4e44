using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de PRD_CLASSE_ATRIBUTO
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("PRD_CLASSE_ATRIBUTO", Schema="LX_PRD")]
	public class PRD_CLASSE_ATRIBUTO : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="PRD_CLASSE_ATRIBUTO"/>.
		/// </summary>
		public PRD_CLASSE_ATRIBUTO()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_CLASSE.
		/// </summary>
		[Key]
		[Column("ID_CLASSE", Order = 1, TypeName = "smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		[ForeignKey("PRD_CLASSE")]
		public short ID_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_ATRIBUTO_DEFINICAO.
		/// </summary>
		[Key]
		[Column("ID_ATRIBUTO_DEFINICAO", Order = 2, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		[ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
		public int ID_ATRIBUTO_DEFINICAO { get; set; }

		/// <summary>
		/// Entidade PRD_CLASSE através da FK PRD_CLASSE_ATRIBUTO_FK_PRD_CLASSE
		/// </summary>
		public virtual PRD_CLASSE PRD_CLASSE { get; set; }
	
		/// <summary>
		/// Entidade TCS_ATRIBUTO_DEFINICAO através da FK PRD_CLASSE_ATRIBUTO_FK_TCS_ATRIBUTO_DEFINICAO
		/// </summary>
		public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
		/// <summary>
		/// Coleção de PRD_CLASSE_ATRIBUTO_FILTRO através da FK PRD_CLASSE_ATRIBUTO_FILTRO_FK_PRD_CLASSE_ATRIBUTO
		/// </summary>
		[InverseProperty("PRD_CLASSE_ATRIBUTO")]
		public virtual ICollection<PRD_CLASSE_ATRIBUTO_FILTRO> PRD_CLASSE_ATRIBUTO_FILTRO_LISTA { get; set; }

	}
}
