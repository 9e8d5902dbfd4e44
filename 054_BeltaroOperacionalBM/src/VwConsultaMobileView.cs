/*
 * Maps rows of the dbo.VwConsultaMobileView view as read models that combine attendance,
 * salesperson and store columns. The Column names carry their source table as a prefix. GetQuery
 * is the entry point for queries, and it hands off to GetQueryByParam with no filter and no
 * parameters. The configuration class sets decimal precision for the two money columns that the
 * attributes alone cannot set in EF6.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq;

	[Audit(AuditType.Update)]
	[Table("VwConsultaMobileView", Schema = "dbo")]
	public partial class VwConsultaMobileView
	{
		/// <summary>
		/// The body is empty, so calling it changes no state.
		/// </summary>
		public void RefreshComposedKeys()
		{
			
		}

		/// <summary>
		/// Returns what GetQueryByParam builds from an empty string and a zero-length
		/// ObjectParameter array. That call is the unfiltered form of the query.
		/// </summary>
		public static IQueryable<VwConsultaMobileView> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "", new ObjectParameter[0]);
		}
		/// <summary>
		/// With DatabaseGeneratedOption.None, EF expects this value to come from the data. Because
		/// ID_ATENDIMENTO alone is the key, two view rows with the same ID_ATENDIMENTO are
		/// materialized as a single tracked entity within one context.
		/// </summary>
		[Key]
		[Column("LJV_ATENDIMENTO.ID_ATENDIMENTO", Order = 0, TypeName="bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required()]
		public long ID_ATENDIMENTO { get; set; }
		[Column("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", Order = 1, TypeName="tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
		public byte LX_TIPO_ATENDIMENTO { get; set; }
		/// <summary>
		/// Required, so this maps to a non-nullable DateTime, while HORA_INICIO and HORA_FIM below
		/// may be null.
		/// </summary>
		[Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", Order = 2, TypeName="datetime")]
		[Required()]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO { get; set; }
		[Column("LJV_ATENDIMENTO.HORA_INICIO", Order = 3, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> HORA_INICIO { get; set; }
		[Column("LJV_ATENDIMENTO.HORA_FIM", Order = 4, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> HORA_FIM { get; set; }
		/// <summary>
		/// The precision of both money columns is set in the configuration class.
		/// </summary>
		[Column("LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE", Order = 5, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE { get; set; }
		[Column("LJV_ATENDIMENTO.VALOR_TOTAL", Order = 6, TypeName="numeric")]
		[Precision(14)]
		[Scale(2)]
		public Nullable<decimal> VALOR_TOTAL { get; set; }
		[Column("LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM", Order = 7, TypeName="tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_ATENDIMENTO_ORIGEM]")]
		public byte LX_ATENDIMENTO_ORIGEM { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.COD_VENDEDOR", Order = 8, TypeName="varchar")]
		[MaxLength(20)]
		public string COD_VENDEDOR { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 9, TypeName="varchar")]
		[MaxLength(120)]
		public string NOME_VENDEDOR { get; set; }
		/// <summary>
		/// SQL Server pads char(20) values with trailing spaces, so a store code read back can be
		/// longer than the value written, and comparisons may need trimming.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA", Order = 10, TypeName="char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public string COD_LOJA { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.DESC_LOJA", Order = 11, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_LOJA { get; set; }
		/// <summary>
		/// A non-null bit, so a cancelled attendance is true and any other is false.
		/// </summary>
		[Column("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", Order = 12, TypeName="bit")]
		[Required()]
		[Precision(1)]
		public bool ATENDIMENTO_CANCELADO { get; set; }
	}


	public class VwConsultaMobileViewConfiguration : EntityTypeConfiguration<VwConsultaMobileView>
	{
		public VwConsultaMobileViewConfiguration()
		{
			// Without these calls EF6 would use decimal(18,2) for both properties. IsOptional
			// matches their Nullable<decimal> type.
			this.Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
		}
	}
}
