namespace Beltaro.Operacional.BM
{
	using System;
	using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	/// <summary>
	/// Event log for an order; unlike the other entities here it does not implement IBeltaro and
	/// carries no ID_BELTARO.
	/// </summary>
	[Audit(default(AuditType))]
    [Table("LJV_PEDIDO_LOG", Schema = "LX_LJV")]
    public class LJV_PEDIDO_LOG
    {
        #region Propriedades
        
		#region Mapeadas
        /// <summary>
        /// Identity key: the database fills it on insert and Entity Framework reads it back, so any
        /// value set before saving is ignored.
        /// </summary>
        [Column("ID_PEDIDO_LOG", Order = 0 , TypeName = "bigint")][Precision(19)][Required][Key][DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_PEDIDO_LOG { get; set; }  // id_pedido_log (Length: 19) - Chave primária		
        [Column("ID_PEDIDO", Order = 1 , TypeName = "bigint")][Precision(19)][ForeignKey("LJV_PEDIDO")][Required]
        public long ID_PEDIDO { get; set; }  // id_pedido (Length: 19)
        [Column("DATA_HORA", Order = 2 , TypeName = "datetime")][Precision(23)][Scale(3)][Required]
        public DateTime DATA_HORA { get; set; }  // data_hora (Length: 23)        
        /// <summary>
        /// AllowEmptyStrings lets an empty description pass validation while null is still
        /// rejected; varchar(max) has no length limit.
        /// </summary>
        [Column("DESCRICAO", Order = 3 , TypeName = "varchar(max)")][Required(AllowEmptyStrings=true)]
        public string DESCRICAO { get; set; }  // descricao
		#endregion

		#region Navegação
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; } // LJV_PEDIDO_LOG_FK_LJV_PEDIDO
		#endregion

		/// <summary> Constructor </summary>
        public LJV_PEDIDO_LOG()
        {            
        }
        #endregion Propriedades
	}

    public  class LJV_PEDIDO_LOGConfiguration : EntityTypeConfiguration<LJV_PEDIDO_LOG>
    {
        #region Construtor
        public LJV_PEDIDO_LOGConfiguration()
        {
        }
        #endregion Construtor        
    }
}
