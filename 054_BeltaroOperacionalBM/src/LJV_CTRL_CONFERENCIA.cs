/*
 * Entity Framework 6 entity for table LJV_CTRL_CONFERENCIA in schema LX_LJV, where each row
 * records one conference entry under a required control (ID_CONTROLE). It can also link to a
 * payment type, card administrator, TEF network, card brand, terminal and cashier control. Each
 * foreign key column is named by a ForeignKey attribute after the virtual navigation property that
 * loads the related row. Three required tinyint columns hold domain codes named in their
 * FunctionalPoint attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	/// <summary>
    /// Tabela LJV_CTRL_CONFERENCIA que representa a entidade de negócio Lj V Ctrl Conferencia
    /// </summary>
    [Audit(AuditType.FullInclusionAuditOption)]
    [Table("LJV_CTRL_CONFERENCIA", Schema = "LX_LJV")]
    public class LJV_CTRL_CONFERENCIA : IBeltaro
    {
        /// <summary>
        /// A new instance starts with LX_TIPO_CTRL_TIPO_PGTO at 1 instead of the byte default 0, so
        /// an insert that never sets it stores 1.
        /// </summary>
        public LJV_CTRL_CONFERENCIA()
        {
            this.LX_TIPO_CTRL_TIPO_PGTO = 1;
        }

		#region Colunas
		/*====================================================================================================================
		* ATENCAO: As propriedades abaixo foram criadas automaticamente e NAO DEVEM sofrer alteracoes.
		*
		* Caso haja a necessidade de criar campos de apresentacao, use a classe parcial <NomeClasse>_Apresentacao.
		*
		* Unicode is set to false by default. Use [Unicode] to change it for a specific column.
		 ==================================================================================================================== */

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]

		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The database assigns this identity key on insert, and EF writes it back after
		/// SaveChanges, so any value set beforehand is not saved.
		/// </summary>
		[Column("ID_CTRL_CONFERENCIA", TypeName = "int", Order = 1)]
		[Required]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name="Id Ljv Ctrl Tipo Pgto")]

		public int ID_CTRL_CONFERENCIA { get; set; }

		/// <summary>
		/// A non-nullable key makes the LJV_CTRL parent mandatory; with a value of 0 the insert
		/// needs a parent row with that id.
		/// </summary>
		[Column("ID_CONTROLE", TypeName = "bigint", Order = 2)]
		[Required]
		[ForeignKey("LJV_CTRL")]

		public long ID_CONTROLE { get; set; }

		/// <summary>
		/// Nullable, so the payment type link is optional and null means no related LJV_TIPO_PGTO
		/// row.
		/// </summary>
		[Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 3)]
		[Precision(3)]
		[ForeignKey("LJV_TIPO_PGTO")]

		public byte? LX_ID_TIPO_PGTO { get; set; }

		[Column("ID_ADM_CARTAO", TypeName = "smallint", Order = 4)]
		[Precision(5)]
		[ForeignKey("LJV_ADM_CARTAO")]

		public short? ID_ADM_CARTAO { get; set; }

		/// <summary>
		/// A char(5) key: a shorter code such as "AB" is padded by SQL Server and read back as "AB
		/// ".
		/// </summary>
		[Column("LX_COD_TEF_REDE", TypeName = "char", Order = 5)]
		[MaxLength(5)]
		[ForeignKey("LJV_TEF_REDE")]

		public string LX_COD_TEF_REDE { get; set; }

		[Column("ID_COD_TEF_BANDEIRA", TypeName = "char", Order = 6)]
		[MaxLength(5)]
		[ForeignKey("FIN_TEF_BANDEIRA")]

		public string ID_COD_TEF_BANDEIRA { get; set; }

		[Column("ID_TERMINAL", TypeName = "int", Order = 7)]
		[Precision(10)]
		[ForeignKey("LJV_TERMINAL")]

		public int? ID_TERMINAL { get; set; }

		[Column("ID_CAIXA_CTRL", TypeName = "bigint", Order = 8)]
		[ForeignKey("LJV_CAIXA_CTRL")]

		public long? ID_CAIXA_CTRL { get; set; }

		/// <summary>
		/// Required and non-nullable, so an unset value saves as DateTime.MinValue, which is below
		/// the range of a SQL datetime column.
		/// </summary>
		[Column("DATA_MOV", TypeName = "datetime", Order = 9)]
		[Required]

		public DateTime DATA_MOV { get; set; }

		[Column("LX_TIPO_CTRL_TIPO_PGTO", TypeName = "tinyint", Order = 10)]
		[Required]
		[FunctionalPoint("DomainName[LX_TIPO_CTRL_TIPO_PGTO]")]

		public byte LX_TIPO_CTRL_TIPO_PGTO { get; set; }

		/// <summary>
		/// Together with LX_TIPO_CONFERENCIA below, these are domain codes that are required and
		/// non-nullable, so 0 is stored when left unset.
		/// </summary>
		[Column("LX_STATUS_CONFERENCIA", TypeName = "tinyint", Order = 11)]
		[Required]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_STATUS_CONFERENCIA_CTRL]")]

		public byte LX_STATUS_CONFERENCIA { get; set; }

		[Column("LX_TIPO_CONFERENCIA", TypeName = "tinyint", Order = 12)]
		[Required]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_CONFERENCIA]")]

		public byte LX_TIPO_CONFERENCIA { get; set; }

		/// <summary>
		/// varchar(max) with no MaxLength, so neither observation column has a length limit.
		/// </summary>
		[Column("OBS_CONFERENCIA", TypeName = "varchar(max)", Order = 13)]

		public string OBS_CONFERENCIA { get; set; }

		[Column("OBS_INTEGRACAO", TypeName = "varchar(max)", Order = 14)]

		public string OBS_INTEGRACAO { get; set; }

		#endregion
		#region Relacionamentos

		// Referencia o pai
		public virtual LJV_CTRL LJV_CTRL { get; set; }

		/// <summary>
		/// The remaining navigations are optional and match the nullable foreign keys above; each
		/// stays null when its key is null.
		/// </summary>
		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }

		public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

		public virtual LJV_TERMINAL LJV_TERMINAL { get; set; }

		public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL { get; set; }

		public virtual FIN_TEF_BANDEIRA FIN_TEF_BANDEIRA { get; set; }

		public virtual LJV_TEF_REDE LJV_TEF_REDE { get; set; }

		#endregion
    }
}
