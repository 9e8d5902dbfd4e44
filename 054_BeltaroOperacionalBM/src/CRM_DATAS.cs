/*
 * Maps rows of LX_CRM.CRM_DATAS to Entity Framework entities, one per date, each holding the full
 * DATA value beside separate year, month and day columns and five optional *454 integer columns.
 * The whole mapping comes from the attributes on CRM_DATAS, because its configuration class adds
 * no rules.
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
    [Table("CRM_DATAS", Schema = "LX_CRM")]
    public class CRM_DATAS : IBeltaro
    {
        #region Propriedade(s)
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// The key is a database identity column, so Entity Framework leaves it out of inserts and
		/// reads the new value back after SaveChanges. ID_BELTARO above is required but is not part
		/// of the key.
		/// </summary>
		[Key, Column("ID_CRM_DATAS", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name="Id Crm Datas")]
		public int ID_CRM_DATAS { get; set; }
		
		[Column("DATA", TypeName = "datetime", Order = 2), Required]
		public DateTime DATA { get; set; }
		
		/// <summary>
		/// ANO, MES and DIA are stored beside DATA, and nothing here derives them from it, so code
		/// that sets DATA must keep all three matching. MES, a tinyint, maps to byte, whose range
		/// is 0 to 255.
		/// </summary>
		[Column("ANO", TypeName = "smallint", Order = 3), Required]
		public short ANO { get; set; }
		
		[Column("MES", TypeName = "tinyint", Order = 4), Required]
		public byte MES { get; set; }
		
		[Column("DIA", TypeName = "smallint", Order = 5), Required]
		public short DIA { get; set; }
		
		/// <summary>
		/// These five columns are nullable, so a row may leave any of them unset.
		/// </summary>
		[Column("SEMANA454", TypeName = "int", Order = 6)]
		public Nullable<int> SEMANA454 { get; set; }
		
		[Column("MES454", TypeName = "int", Order = 7)]
		public Nullable<int> MES454 { get; set; }
		
		[Column("ANO454", TypeName = "int", Order = 8)]
		public Nullable<int> ANO454 { get; set; }
		
		[Column("DIA_DO_ANO454", TypeName = "int", Order = 9)]
		public Nullable<int> DIA_DO_ANO454 { get; set; }
		
		[Column("ANO_SEMANA_454", TypeName = "int", Order = 10)]
		public Nullable<int> ANO_SEMANA_454 { get; set; }
		
		#endregion //Propriedade(s)
		
    }
    public class CRM_DATASConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_DATAS>
    {
        #region Construtor(es)
        public CRM_DATASConfiguration()
        {
		}
        #endregion //Construtor(es)
    }
}
