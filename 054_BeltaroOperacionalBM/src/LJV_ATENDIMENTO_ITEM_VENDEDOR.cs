/*
 * Maps, through Entity Framework attributes, a link table in schema LX_LJV that pairs one
 * LJV_ATENDIMENTO_ITEM with one LJV_ATENDIMENTO_VENDEDOR per row. Both ids form a composite key
 * that callers must supply, and the configuration class adds no Fluent API rules.
 */
namespace Beltaro.Operacional.BM
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Beltaro.Tools;
			
	// LJV_ATENDIMENTO_ITEM_VENDEDOR
	[Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Default)]
	[Table("LJV_ATENDIMENTO_ITEM_VENDEDOR", Schema = "LX_LJV")]
	public class LJV_ATENDIMENTO_ITEM_VENDEDOR : IBeltaro
	{
		
		#region Columns	
	
		/// <summary>
		/// Required, but not part of the key.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required()]		
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// This and ID_ATENDIMENTO_VENDEDOR form the composite key, ordered by Column Order 1 and
		/// 2. With DatabaseGenerated None, both must be set before insert, and ForeignKey ties each
		/// to the navigation property of that name.
		/// </summary>
		[Column("ID_ATENDIMENTO_ITEM", Order = 1, TypeName="bigint")]
		[Required()]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]		
		[ForeignKey("LJV_ATENDIMENTO_ITEM")]
		[Key()]		                   		
		public long ID_ATENDIMENTO_ITEM { get; set; }

		[Column("ID_ATENDIMENTO_VENDEDOR", Order = 2, TypeName="bigint")]
		[Required()]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]		
		[ForeignKey("LJV_ATENDIMENTO_VENDEDOR")]
		[Key()]		                   		
		public long ID_ATENDIMENTO_VENDEDOR { get; set; }


		// Reverse navigation
		public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM { get; set; } // FK_LJV_ATENDIMENTO_ITEM_VENDEDOR_LJV_ATENDIMENTO_ITEM_ID_ATENDIMENTO_ITEM
		public virtual LJV_ATENDIMENTO_VENDEDOR LJV_ATENDIMENTO_VENDEDOR { get; set; } // FK_LJV_ATENDIMENTO_ITEM_VENDEDOR_LJV_ATENDIMENTO_VENDEDOR_ID_ATENDIMENTO_VENDEDOR

		#endregion
	}
    public class LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM_VENDEDOR>
    {
        /// <summary>
        /// The empty constructor leaves the mapping entirely to the attributes.
        /// </summary>
        public LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration()
        {
        }
    }
}
