/*
 * Maps LX_CRM.CRM_DATAS_EVENTO_CALENDARIO rows, each giving one date span for a
 * CRM_EVENTO_CALENDARIO, the INDICA_LOJA_FECHADA flag and an optional LJV_LOJA. Entity Framework
 * resolves both links through ForeignKey attributes that name the navigation properties at the end
 * of the class.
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
    [Table("CRM_DATAS_EVENTO_CALENDARIO", Schema = "LX_CRM")]
    public class CRM_DATAS_EVENTO_CALENDARIO : IBeltaro
    {
        #region Propriedade(s)
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		
		[Key, Column("ID_CRM_DATAS_EVENTO_CALENDARIO", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name="Id Crm Datas Evento Calendario")]
		public int ID_CRM_DATAS_EVENTO_CALENDARIO { get; set; }
		
		/// <summary>
		/// This foreign key is required, so every row belongs to exactly one CRM_EVENTO_CALENDARIO,
		/// and that entity lists these rows in CRM_DATAS_EVENTO_CALENDARIO_LISTA.
		/// </summary>
		[Column("ID_CRM_EVENTO_CALENDARIO", TypeName = "int", Order = 2), Required, Display(Name="Id Crm Evento Calendario")]
        [ForeignKey("CRM_EVENTO_CALENDARIO")]
		public int ID_CRM_EVENTO_CALENDARIO { get; set; }
		
		/// <summary>
		/// Both dates are required, but nothing here keeps DATA_INICIAL before or equal to
		/// DATA_FINAL.
		/// </summary>
		[Column("DATA_INICIAL", TypeName = "datetime", Order = 3), Required]
		public DateTime DATA_INICIAL { get; set; }
		
		[Column("DATA_FINAL", TypeName = "datetime", Order = 4), Required]
		public DateTime DATA_FINAL { get; set; }
		
		[Column("INDICA_LOJA_FECHADA", TypeName = "bit", Order = 5), Required]
		public bool INDICA_LOJA_FECHADA { get; set; }
		
		/// <summary>
		/// This foreign key is nullable, so the relation is optional: a null value leaves LJV_LOJA
		/// empty.
		/// </summary>
		[Column("ID_LOJA", TypeName = "int", Order = 6)]
        [ForeignKey("LJV_LOJA")]
		public Nullable<int> ID_LOJA { get; set; }
		
		#endregion //Propriedade(s)
		
		#region Relacionamento(s)
        public virtual CRM_EVENTO_CALENDARIO CRM_EVENTO_CALENDARIO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
		#endregion //Relacionamento(s)
    }
    /// <summary>
    /// The constructor adds no fluent rules, so the attributes above define the whole mapping.
    /// </summary>
    public class CRM_DATAS_EVENTO_CALENDARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_DATAS_EVENTO_CALENDARIO>
    {
        #region Construtor(es)
        public CRM_DATAS_EVENTO_CALENDARIOConfiguration()
        {
		}
        #endregion //Construtor(es)
    }
}
