/*
 * Maps one row of dbo.W_LJV_META_ATENDIMENTO_ITEM to an Entity Framework entity, and the
 * AuditAttribute marks its updates and deletes for auditing. Most column names carry a
 * source-table prefix such as LJV_ATENDIMENTO or LJV_VENDEDOR, while the measure columns from
 * QTDE_TICKET onward have none. The decimal precision of VOLUME and VALOR_TOTAL is set again in
 * W_LJV_META_ATENDIMENTO_ITEMConfiguration.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.BM
{
	[Table("W_LJV_META_ATENDIMENTO_ITEM",Schema="dbo")]
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.UpdateDelete)]
	public partial class W_LJV_META_ATENDIMENTO_ITEM : IBeltaro, IGpecon
    {
		/// <summary>
		/// Has an empty body, so calling it leaves every property unchanged.
		/// </summary>
		public void RefreshComposedKeys() { }

		/// <summary>
		/// Passes ctx and an empty string to GetQueryByParam and returns whatever that call yields.
		/// </summary>
		public static IQueryable<W_LJV_META_ATENDIMENTO_ITEM> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, string.Empty);
		}

		/// <summary>
		/// The lookup string ties ID_BELTARO to LJV_ATENDIMENTO_ITEM; its format is read by the
		/// publication tooling, so edit it only together with that consumer.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="int#ID_BELTARO#false##0:0###0#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_ATENDIMENTO_ITEM.ID_BELTARO",TypeName="int",Order=0)]
		[Required(AllowEmptyStrings = false)]
		public Int32 ID_BELTARO {get; set;}

		/// <summary>
		/// Required never fails on a non-nullable Int32, because an unset value is 0 rather than
		/// null.
		/// </summary>
		[Column("LJV_ATENDIMENTO.ID_GPECON",TypeName="int",Order=1)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_GPECON {get; set;}

		/// <summary>
		/// Unlike the other identifier columns, this one is nullable and has no Required, so rows
		/// may leave it null.
		/// </summary>
		[Column("LJV_ATENDIMENTO.ID_FILIAL_PFJ",TypeName="int",Order=2)]
		public Nullable<Int32> ID_FILIAL_PFJ {get; set;}

		[Column("LJV_ATENDIMENTO.ID_LOJA",TypeName="int",Order=3)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_LOJA {get; set;}

		/// <summary>
		/// The publication lookup ties this column to LJV_VENDEDOR, just as ID_BELTARO is tied to
		/// LJV_ATENDIMENTO_ITEM.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.ID_VENDEDOR",TypeName="int",Order=4)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_VENDEDOR {get; set;}

		/// <summary>
		/// The database type is date, which holds no time of day, so any time part set here is not
		/// stored.
		/// </summary>
		[Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO",TypeName="date",Order=5)]
		[Required(AllowEmptyStrings = false)]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO {get; set;}

		/// <summary>
		/// Null here and in the other measure columns means no value was recorded.
		/// </summary>
		[Column("QTDE_TICKET",TypeName="int",Order=6)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET {get; set;}

		[Column("VOLUME",TypeName="numeric",Order=7)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> VOLUME {get; set;}

		[Column("QTDE_ITEM_TOTAL",TypeName="int",Order=8)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_ITEM_TOTAL {get; set;}

		[Column("VALOR_TOTAL",TypeName="numeric",Order=9)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> VALOR_TOTAL {get; set;}

		[Column("QTDE_TICKET_FIDELIDADE",TypeName="int",Order=10)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET_FIDELIDADE {get; set;}

		[Column("QTDE_TICKET_FIDELIDADE_RESGATE",TypeName="int",Order=11)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET_FIDELIDADE_RESGATE {get; set;}
        
		public W_LJV_META_ATENDIMENTO_ITEM(){}
    }
}
