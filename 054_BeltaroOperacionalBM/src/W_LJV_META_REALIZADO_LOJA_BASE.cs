/*
 * Builds store-level result rows by joining W_LJV_META_REALIZADO to TBC_FILIAL for branch code and
 * name and to LJV_LOJA for store code and name, grouping them, and summing the measures of each
 * group. GetQuery forwards to GetQueryByParam, which composes the join and grouping and then
 * filters the grouped rows with a converted dynamic predicate. Both methods are static and keep no
 * state, so each call builds a new IQueryable from the context it is given. The property
 * attributes record the source table and column of each value.
 */
#region

using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

#endregion

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Instances are created by the projection in GetQueryByParam; each property's Column name
	/// pairs a source table with its column, in the same way as the SourceTable notes.
	/// </summary>
	[Beltaro.Tools.Audit(AuditType.Disabled)]
	[Table("W_LJV_META_REALIZADO_LOJA_BASE", Schema = "dbo")]
	public class W_LJV_META_REALIZADO_LOJA_BASE : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
	{
		public void RefreshComposedKeys() { }



		/// <summary>
		/// Shortcut that passes no ObjectParameters, so the result is GetQueryByParam's grouped
		/// query filtered by however the given predicate is converted.
		/// </summary>
		public static IQueryable<W_LJV_META_REALIZADO_LOJA_BASE> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "");
		}


		/// <summary>
		/// Returns one row per date, branch identifiers, store and their codes and names, with the
		/// six measures summed. Nothing executes until the caller enumerates the query. Throws
		/// InvalidCastException if ctx is not a BeltaroOperacional.
		/// </summary>
		public static IQueryable<W_LJV_META_REALIZADO_LOJA_BASE> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// The cast gives access to the three entity sets that the query below joins.
			BeltaroOperacional mycontext = (BeltaroOperacional) ctx;
			// Both joins are inner joins, so a source row whose branch or store id has no match in
			// TBC_FILIAL or LJV_LOJA is left out of every sum. Example: two rows with the same
			// date, ids, codes and names and VOLUME 3.5 and 1.5 become one row with VOLUME 5.0.
			// The codes and names are in the group key so that they can be projected, and each
			// group holds one value of each. Each group element is wrapped as new {q}, which is
			// why the sums read e.q.
			IQueryable<W_LJV_META_REALIZADO_LOJA_BASE> returnVal=
				(from entity0 in mycontext.W_LJV_META_REALIZADO
					join entity1 in mycontext.TBC_FILIAL on entity0.ID_FILIAL_PFJ equals entity1.ID_FILIAL_PFJ
					join entity2 in mycontext.LJV_LOJA on entity0.ID_LOJA equals entity2.ID_LOJA
					select new
					{
						// This flat projection is the only input to the grouping, so a column that
						// is not listed here cannot be used as a key or a sum.
						entity0.DATA_ATENDIMENTO,
						entity0.ID_FILIAL_PFJ,
						entity0.ID_GPECON,
						entity0.ID_BELTARO,
						entity0.ID_LOJA,
						entity0.QTDE_ITEM_TOTAL,
						entity0.QTDE_TICKET,
						entity0.QTDE_TICKET_FIDELIDADE,
						entity0.QTDE_TICKET_FIDELIDADE_RESGATE,
						entity0.VALOR_TOTAL,
						entity0.VOLUME,
						entity1.CODIGO_FILIAL,
						entity1.NOME_FILIAL,
						entity2.COD_LOJA,
						entity2.DESC_LOJA
					})
					.GroupBy(q => new {q.DATA_ATENDIMENTO, q.ID_FILIAL_PFJ, q.ID_GPECON, q.ID_BELTARO, q.ID_LOJA, q.CODIGO_FILIAL, q.NOME_FILIAL, q.COD_LOJA, q.DESC_LOJA}, q => new {q})
					.Select(rg0 => new W_LJV_META_REALIZADO_LOJA_BASE
					{
						DATA_ATENDIMENTO = rg0.Key.DATA_ATENDIMENTO,
						ID_FILIAL_PFJ = rg0.Key.ID_FILIAL_PFJ,
						ID_GPECON = rg0.Key.ID_GPECON,
						ID_BELTARO = rg0.Key.ID_BELTARO,
						ID_LOJA = rg0.Key.ID_LOJA,
						QTDE_ITEM_TOTAL = rg0.Sum(e => e.q.QTDE_ITEM_TOTAL),
						QTDE_TICKET = rg0.Sum(e => e.q.QTDE_TICKET),
						QTDE_TICKET_FIDELIDADE = rg0.Sum(e => e.q.QTDE_TICKET_FIDELIDADE),
						QTDE_TICKET_FIDELIDADE_RESGATE = rg0.Sum(e => e.q.QTDE_TICKET_FIDELIDADE_RESGATE),
						VALOR_TOTAL = rg0.Sum(e => e.q.VALOR_TOTAL),
						VOLUME = rg0.Sum(e => e.q.VOLUME),
						CODIGO_FILIAL = rg0.Key.CODIGO_FILIAL,
						NOME_FILIAL = rg0.Key.NOME_FILIAL,
						COD_LOJA = rg0.Key.COD_LOJA,
						DESC_LOJA = rg0.Key.DESC_LOJA
					});

			// Starts empty and receives whatever values the predicate conversion adds; it then
			// becomes the argument array for Where.
			List<object> param = new List<object>();
			
			// The predicate is converted against this type's property names rather than the source
			// tables, so it must refer to the properties declared below.
			predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(W_LJV_META_REALIZADO_LOJA_BASE), parameters, param);
			// The filter runs on the already grouped rows, so a condition on a measure such as
			// VALOR_TOTAL tests the group total and not individual source rows.
			return returnVal.Where(predicate, param.ToArray());
		}




		/*SourceTable: W_LJV_META_REALIZADO*/
		[Column("W_LJV_META_REALIZADO.ID_BELTARO", Order = 0, TypeName = "int")]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(10)]
		[Column("W_LJV_META_REALIZADO.ID_GPECON", Order = 1, TypeName = "int")]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_GPECON { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Column("W_LJV_META_REALIZADO.ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		public System.Nullable<int> ID_FILIAL_PFJ { get; set; }

		/*SourceTable: TBC_FILIAL*/
		[BeltaroPublicationField(LookUpInfo = @"string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.CODIGO_FILIAL", Order = 3, TypeName = "char")]
		[MaxLength(18)]
		public string CODIGO_FILIAL { get; set; }

		/*SourceTable: TBC_FILIAL*/
		[BeltaroPublicationField(LookUpInfo = @"string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.NOME_FILIAL", Order = 4, TypeName = "varchar")]
		[MaxLength(60)]
		public string NOME_FILIAL { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(10)]
		[Column("W_LJV_META_REALIZADO.ID_LOJA", Order = 5, TypeName = "int")]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_LOJA { get; set; }

		/*SourceTable: LJV_LOJA*/
		[BeltaroPublicationField(LookUpInfo = @"string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA", Order = 6, TypeName = "char")]
		[MaxLength(20)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string COD_LOJA { get; set; }

		/*SourceTable: LJV_LOJA*/
		[BeltaroPublicationField(LookUpInfo = @"string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.DESC_LOJA", Order = 7, TypeName = "varchar")]
		[MaxLength(60)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string DESC_LOJA { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(23)]
		[Scale(3)]
		[Column("W_LJV_META_REALIZADO.DATA_ATENDIMENTO", Order = 8, TypeName = "date")]
		[System.ComponentModel.DataAnnotations.Required()]
		public System.DateTime DATA_ATENDIMENTO { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.QTDE_TICKET", Order = 9, TypeName = "int")]
		public System.Nullable<int> QTDE_TICKET { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.VOLUME", Order = 10, TypeName = "numeric")]
		public System.Nullable<decimal> VOLUME { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.QTDE_ITEM_TOTAL", Order = 11, TypeName = "int")]
		public System.Nullable<int> QTDE_ITEM_TOTAL { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.VALOR_TOTAL", Order = 12, TypeName = "numeric")]
		public System.Nullable<decimal> VALOR_TOTAL { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.QTDE_TICKET_FIDELIDADE", Order = 13, TypeName = "int")]
		public System.Nullable<int> QTDE_TICKET_FIDELIDADE { get; set; }

		/*SourceTable: W_LJV_META_REALIZADO*/
		[Precision(14)]
		[Scale(2)]
		[Column("W_LJV_META_REALIZADO.QTDE_TICKET_FIDELIDADE_RESGATE", Order = 14, TypeName = "int")]
		public System.Nullable<int> QTDE_TICKET_FIDELIDADE_RESGATE { get; set; }

	}


}
