/*
 * Maps rows of dbo.W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP to an Entity Framework entity, and
 * the AuditAttribute marks its updates and deletes for auditing. Most columns are named after
 * W_LJV_META_REALIZADO. COD_LOJA is taken from LJV_LOJA instead, and the last four ratio and
 * average columns have no prefix. W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUPConfiguration sets the
 * precision of all six decimal columns again.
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
	[Table("W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP",Schema="dbo")]
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.UpdateDelete)]
	public partial class W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP : IBeltaro, IGpecon
    {
		/// <summary>
		/// Has an empty body, so calling it changes no state on this entity.
		/// </summary>
		public void RefreshComposedKeys() { }

		/// <summary>
		/// Passes ctx and an empty string to GetQueryByParam and returns that result unchanged.
		/// </summary>
		public static IQueryable<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, string.Empty);
		}

		/// <summary>
		/// Required never fails on this non-nullable Int32, because an unset value reads as 0.
		/// </summary>
		[Column("W_LJV_META_REALIZADO.ID_BELTARO",TypeName="int",Order=0)]
		[Required(AllowEmptyStrings = false)]
		public Int32 ID_BELTARO {get; set;}

		[Column("W_LJV_META_REALIZADO.ID_GPECON",TypeName="int",Order=1)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_GPECON {get; set;}

		/// <summary>
		/// Nullable and without Required, so this is the only identifier column that may be null.
		/// </summary>
		[Column("W_LJV_META_REALIZADO.ID_FILIAL_PFJ",TypeName="int",Order=2)]
		public Nullable<Int32> ID_FILIAL_PFJ {get; set;}

		[Column("W_LJV_META_REALIZADO.ID_LOJA",TypeName="int",Order=3)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_LOJA {get; set;}

		/// <summary>
		/// AllowEmptyStrings = true lets "" pass validation, while null still fails Required.
		/// MaxLength(20) matches the 20 in the lookup info.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo="string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA",TypeName="char",Order=4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public String COD_LOJA {get; set;}

		[Column("W_LJV_META_REALIZADO.ID_VENDEDOR",TypeName="int",Order=5)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public Int32 ID_VENDEDOR {get; set;}

		/// <summary>
		/// The database type is date, so a value of 2020-01-01 13:45 would be stored with its time
		/// part dropped.
		/// </summary>
		[Column("W_LJV_META_REALIZADO.DATA_ATENDIMENTO",TypeName="date",Order=6)]
		[Required(AllowEmptyStrings = false)]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATENDIMENTO {get; set;}

		[Column("W_LJV_META_REALIZADO.QTDE_TICKET",TypeName="int",Order=7)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET {get; set;}

		[Column("W_LJV_META_REALIZADO.VOLUME",TypeName="numeric",Order=8)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> VOLUME {get; set;}

		[Column("W_LJV_META_REALIZADO.QTDE_ITEM_TOTAL",TypeName="int",Order=9)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_ITEM_TOTAL {get; set;}

		[Column("W_LJV_META_REALIZADO.VALOR_TOTAL",TypeName="numeric",Order=10)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> VALOR_TOTAL {get; set;}

		[Column("W_LJV_META_REALIZADO.QTDE_TICKET_FIDELIDADE",TypeName="int",Order=11)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET_FIDELIDADE {get; set;}

		[Column("W_LJV_META_REALIZADO.QTDE_TICKET_FIDELIDADE_RESGATE",TypeName="int",Order=12)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Int32> QTDE_TICKET_FIDELIDADE_RESGATE {get; set;}

		/// <summary>
		/// This is the first column with no source-table prefix, and Order continues at 13 after
		/// QTDE_TICKET_FIDELIDADE_RESGATE at 12.
		/// </summary>
		[Column("VALOR_MEDIO_TICKET",TypeName="numeric",Order=13)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> VALOR_MEDIO_TICKET {get; set;}

		/// <summary>
		/// Declared as a nullable decimal, not an int like QTDE_ITEM_TOTAL, so fractional item
		/// counts per ticket are allowed.
		/// </summary>
		[Column("QTDE_ITEM_TICKET",TypeName="numeric",Order=14)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> QTDE_ITEM_TICKET {get; set;}

		/// <summary>
		/// A percentage stored with two decimal places, for example 37.50.
		/// </summary>
		[Column("PORC_RECEITA_FIDELIDADE",TypeName="numeric",Order=15)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> PORC_RECEITA_FIDELIDADE {get; set;}

		[Column("PORC_RESGATE_FIDELIDADE",TypeName="numeric",Order=16)]
		[Precision(14)]
		[Scale(2)]
		public Nullable<Decimal> PORC_RESGATE_FIDELIDADE {get; set;}
        
		/// <summary>
		/// Leaves every property at its default: 0 for the Int32 fields, null for COD_LOJA and the
		/// nullable columns.
		/// </summary>
		public W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP(){}
    }
}
