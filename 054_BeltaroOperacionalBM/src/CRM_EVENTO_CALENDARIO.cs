/*
 * Maps LX_CRM.CRM_EVENTO_CALENDARIO rows, each with a description, the INDICA_DIA_UNICO flag and a
 * required CRM_GRUPO_EVENTO_CALENDARIO. Its date spans are the CRM_DATAS_EVENTO_CALENDARIO rows
 * that point back to it, reached through CRM_DATAS_EVENTO_CALENDARIO_LISTA.
 */
namespace Beltaro.Operacional.BM
{
    #region Usings
    using System.Collections.Generic;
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
    [Table("CRM_EVENTO_CALENDARIO", Schema = "LX_CRM")]
    public class CRM_EVENTO_CALENDARIO : IBeltaro
    {
        #region Propriedade(s)
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		
		[Key, Column("ID_CRM_EVENTO_CALENDARIO", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name="Id Crm Evento Calendario")]
		public int ID_CRM_EVENTO_CALENDARIO { get; set; }
		
		/// <summary>
		/// Validation rejects null but accepts an empty string, and values longer than 60
		/// characters fail the MaxLength check.
		/// </summary>
		[Column("DESC_EVENTO_CALENDARIO", TypeName = "varchar", Order = 2), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string DESC_EVENTO_CALENDARIO { get; set; }
		
		[Column("INDICA_DIA_UNICO", TypeName = "bit", Order = 3), Required]
		public bool INDICA_DIA_UNICO { get; set; }
		
		/// <summary>
		/// The property name differs from the navigation name, so the ForeignKey attribute is what
		/// ties this column to CRM_GRUPO_EVENTO_CALENDARIO.
		/// </summary>
		[Column("ID_CRM_GRUPO_EVENTO", TypeName = "int", Order = 4), Required, Display(Name="Id Crm Grupo Evento Calendario")]
        [ForeignKey("CRM_GRUPO_EVENTO_CALENDARIO")]
		public int ID_CRM_GRUPO_EVENTO { get; set; }
		
		#endregion //Propriedade(s)
		
		#region Relacionamento(s)
        public virtual CRM_GRUPO_EVENTO_CALENDARIO CRM_GRUPO_EVENTO_CALENDARIO { get; set; }
        
        /// <summary>
        /// InverseProperty pairs this collection with
        /// CRM_DATAS_EVENTO_CALENDARIO.CRM_EVENTO_CALENDARIO, so Entity Framework builds one
        /// relationship instead of two.
        /// </summary>
        [InverseProperty("CRM_EVENTO_CALENDARIO")]
        public virtual ICollection<CRM_DATAS_EVENTO_CALENDARIO> CRM_DATAS_EVENTO_CALENDARIO_LISTA { get; set; }
		#endregion //Relacionamento(s)
    }
    public class CRM_EVENTO_CALENDARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_EVENTO_CALENDARIO>
    {
        #region Construtor(es)
        public CRM_EVENTO_CALENDARIOConfiguration()
        {
		}
        #endregion //Construtor(es)
    }
}
