/*
 * Maps LX_LJV.LJV_LANCAMENTO_TIPO_LOJA rows, each linking an LJV_LANCAMENTO_TIPO to a
 * TBC_GRUPO_ECONOMICO and, optionally, to an LJV_LOJA, with its own INATIVO flag. The class
 * implements both IBeltaro and IGpecon, and all three links are resolved through the navigation
 * properties at the end of the class.
 */
namespace Beltaro.Operacional.BM
{
    #region Usings
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Data.SqlClient;
    using System.Transactions;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    #endregion
    [Audit]
    [Table("LJV_LANCAMENTO_TIPO_LOJA", Schema = "LX_LJV")]
    public class LJV_LANCAMENTO_TIPO_LOJA : IBeltaro, IGpecon
    {
        #region Propriedade(s)
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required, Precision(10)]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// This foreign key is required, so every row must name a TBC_GRUPO_ECONOMICO.
		/// </summary>
		[Column("ID_GPECON", TypeName = "int", Order = 1), Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
		public int ID_GPECON { get; set; }
		
		[Key, Column("ID_LANCAMENTO_TIPO_LOJA", TypeName = "int", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Precision(10)]
		public int ID_LANCAMENTO_TIPO_LOJA { get; set; }
		
		/// <summary>
		/// It is declared short to match the smallint identity key of LJV_LANCAMENTO_TIPO, and each
		/// row appears in that entity's LJV_LANCAMENTO_TIPO_LOJA_LISTA.
		/// </summary>
		[Column("ID_LANCAMENTO_TIPO", TypeName = "smallint", Order = 3), Required]
        [ForeignKey("LJV_LANCAMENTO_TIPO")]
        [Precision(5)]
		public short ID_LANCAMENTO_TIPO { get; set; }
		
		/// <summary>
		/// A null value leaves the row linked to no LJV_LOJA.
		/// </summary>
		[Column("ID_LOJA", TypeName = "int", Order = 4)]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
		public Nullable<int> ID_LOJA { get; set; }
		
		/// <summary>
		/// This flag is separate from LJV_LANCAMENTO_TIPO.INATIVO, and nothing here sets one from
		/// the other.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 5), Required, Precision(1)]
		public bool INATIVO { get; set; }
		
		#endregion //Propriedade(s)
		
		#region Relacionamento(s)
        public virtual LJV_LANCAMENTO_TIPO LJV_LANCAMENTO_TIPO { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
		#endregion //Relacionamento(s)
    }
    /// <summary>
    /// The constructor is empty, so only the attributes shape this mapping.
    /// </summary>
    public class LJV_LANCAMENTO_TIPO_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LANCAMENTO_TIPO_LOJA>
    {
        #region Construtor(es)
        public LJV_LANCAMENTO_TIPO_LOJAConfiguration()
        {
        }
        #endregion //Construtor(es)
    }
}
