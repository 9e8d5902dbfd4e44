using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de PRD_CLASSE
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("PRD_CLASSE", Schema="LX_PRD")]
	public class PRD_CLASSE : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="PRD_CLASSE"/>.
		/// </summary>
		public PRD_CLASSE()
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
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)] 
		public short ID_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_GRUPO_CLASSE.
		/// </summary>
		[Column("ID_GRUPO_CLASSE", Order = 2, TypeName = "smallint")]
		[Required]
		[Precision(5)]
		[ForeignKey("PRD_GRUPO_CLASSE")]
		public short ID_GRUPO_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_CLASSE.
		/// </summary>
		[Column("DESC_CLASSE", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de LX_INDICADOR_MERCADORIA.
		/// </summary>
		[Column("LX_INDICADOR_MERCADORIA", Order = 4, TypeName = "char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(1)]
		public string LX_INDICADOR_MERCADORIA { get; set; }

		/// <summary>
		/// Obtém ou define o valor de NUMERO_DECIMAIS.
		/// </summary>
		[Column("NUMERO_DECIMAIS", Order = 5, TypeName = "tinyint")]
		[Required]
		[Precision(3)] 
		public byte NUMERO_DECIMAIS { get; set; }

		/// <summary>
		/// Obtém ou define o valor de SUGESTAO_BELTARO.
		/// </summary>
		[Column("SUGESTAO_BELTARO", Order = 6, TypeName = "bit")]
		[Required]
		[Precision(1)] 
		public bool SUGESTAO_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de CTRL_ESTOQUE.
		/// </summary>
		[Column("CTRL_ESTOQUE", Order = 7, TypeName = "bit")]
		[Required]
		[Precision(1)] 
		public bool CTRL_ESTOQUE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de INATIVO.
		/// </summary>
		[Column("INATIVO", Order = 8, TypeName = "bit")]
		[Required]
		[Precision(1)] 
		public bool INATIVO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_PRD_GRUPO_MERCADOLOGICO.
		/// </summary>
		[Column("ID_PRD_GRUPO_MERCADOLOGICO", Order = 9, TypeName = "int")]
		[Required]
		[Precision(10)]
		[ForeignKey("PRD_MERCADOLOGICO_GRUPO")]
		public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_PRD_GRUPO_MERCADOLOGICO_AUX1.
		/// </summary>
		[Column("ID_PRD_GRUPO_MERCADOLOGICO_AUX1", Order = 10, TypeName = "int")]
		[Precision(10)]
		[ForeignKey("PRD_GRUPO_MERCADOLOGICO_AUX1")]
		public int? ID_PRD_GRUPO_MERCADOLOGICO_AUX1 { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_PRD_GRUPO_MERCADOLOGICO_AUX2.
		/// </summary>
		[Column("ID_PRD_GRUPO_MERCADOLOGICO_AUX2", Order = 11, TypeName = "int")]
		[Precision(10)]
		[ForeignKey("PRD_GRUPO_MERCADOLOGICO_AUX2")]
		public int? ID_PRD_GRUPO_MERCADOLOGICO_AUX2 { get; set; }

		/// <summary>
		/// Entidade PRD_GRUPO_CLASSE através da FK PRD_GRUPO_CLASSE_FK_PRD_CLASSE
		/// </summary>
		public virtual PRD_GRUPO_CLASSE PRD_GRUPO_CLASSE { get; set; }
	
		/// <summary>
		/// Entidade PRD_MERCADOLOGICO_GRUPO através da FK PRD_CLASSE_FK_PRD_GRUPO_MERCADOLOGICO
		/// </summary>
		public virtual PRD_MERCADOLOGICO_GRUPO PRD_MERCADOLOGICO_GRUPO { get; set; }
	
		/// <summary>
		/// Entidade PRD_MERCADOLOGICO_GRUPO através da FK PRD_CLASSE_FK_PRD_MERCADOLOGICO_GRUPO_AUX_1_1
		/// </summary>
		public virtual PRD_MERCADOLOGICO_GRUPO PRD_GRUPO_MERCADOLOGICO_AUX1 { get; set; }
	
		/// <summary>
		/// Entidade PRD_MERCADOLOGICO_GRUPO através da FK PRD_CLASSE_FK_PRD_MERCADOLOGICO_GRUPO_AUX_1_2
		/// </summary>
		public virtual PRD_MERCADOLOGICO_GRUPO PRD_GRUPO_MERCADOLOGICO_AUX2 { get; set; }
		/// <summary>
		/// Coleção de PRD_ARTIGO através da FK PRD_CLASSE_FK_PRD_ARTIGO
		/// </summary>
		[InverseProperty("PRD_CLASSE")]
		public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }

		/// <summary>
		/// Coleção de PRD_CLASSE_ATRIBUTO através da FK PRD_CLASSE_ATRIBUTO_FK_PRD_CLASSE
		/// </summary>
		[InverseProperty("PRD_CLASSE")]
		public virtual ICollection<PRD_CLASSE_ATRIBUTO> PRD_CLASSE_ATRIBUTO_LISTA { get; set; }

		/// <summary>
		/// Coleção de PRD_CLASSE_VARIANTE através da FK PRD_CLASSE_FK_PRD_CLASSE_VARIANTE
		/// </summary>
		[InverseProperty("PRD_CLASSE")]
		public virtual ICollection<PRD_CLASSE_VARIANTE> PRD_CLASSE_VARIANTE_LISTA { get; set; }

	}
}
