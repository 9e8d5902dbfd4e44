/*
 * Pairs each store target row with the achieved figures recorded for the same ID_BELTARO, store
 * and date, and exposes the result as queryable W_LJV_META_COMPARA_LOJA rows. GetQuery only
 * forwards an empty predicate and no parameters to GetQueryByParam, so both reach the same join.
 * GetQueryByParam joins two sets of a BeltaroOperacional context and projects target, achieved and
 * pending values into new instances. It then narrows those rows with a dynamic LINQ predicate. The
 * returned query is deferred: the database work happens when the caller enumerates it, so the
 * context must still be usable at that point.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using Entitie = global::System.Data.Entity.DbContext;

    /// <summary>
    /// Each instance holds one target row together with at most one matched achieved row.
    /// Properties ending in _META copy the target, and each _REALIZADO and _PENDENTE pair is
    /// computed in GetQueryByParam. A column name prefixed with W_LJV_META_LOJA. names the source
    /// column. For the numeric targets the source name carries an extra LOJA, so VALOR_TOTAL_META
    /// comes from VALOR_TOTAL_LOJA_META.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("W_LJV_META_COMPARA_LOJA", Schema = "dbo")]
    public class W_LJV_META_COMPARA_LOJA : IBeltaro, IGpecon
    {
        /// <summary>
        /// The body is empty, so calling this leaves the instance unchanged.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        #region Dynamic-Linq

        /// <summary>
        /// Delegates with an empty predicate and a zero-length parameter array, so the join and
        /// projection are identical to GetQueryByParam's. Callers that need filtering call
        /// GetQueryByParam directly.
        /// </summary>
        public static IQueryable<W_LJV_META_COMPARA_LOJA> GetQuery(Entitie ctx)
        {
            return GetQueryByParam(ctx, "", new System.Data.Entity.Core.Objects.ObjectParameter[0]);
        }

        /// <summary>
        /// Builds the join and projection first and converts the predicate string only afterwards,
        /// then applies it as a Where on the projected rows. A predicate therefore refers to
        /// properties of this class, such as VALOR_TOTAL_PENDENTE, and not to the columns of the
        /// two joined sets.
        /// </summary>
        public static IQueryable<W_LJV_META_COMPARA_LOJA> GetQueryByParam(Entitie ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The context must be a BeltaroOperacional; any other DbContext makes this cast throw
            // InvalidCastException.
            var ctxAux = (BeltaroOperacional)ctx;
            // Target rows form the left side, so every target survives the join even when nothing
            // was achieved for it.
            var left1 = ctxAux.W_LJV_META_LOJA;
            // Achieved rows form the right side and contribute only when all three key parts match
            // a target.
            var right1 = ctxAux.W_LJV_META_REALIZADO_LOJA;
            IQueryable<W_LJV_META_COMPARA_LOJA> query;
            // Starts empty and is passed to ToDynamicLinqExpression, then its contents become the
            // Where arguments. Any values that conversion adds are therefore the ones the final
            // predicate receives.
            var listValue = new List<object>();
            // Left join of targets to achieved values. The keys are ID_BELTARO, ID_LOJA, and
            // DATA_META matched to DATA_ATENDIMENTO. ID_LOJA on the achieved side is cast to int?
            // because both anonymous key types must have the same member names and types. A target
            // with no achieved row still appears once, and DefaultIfEmpty leaves every achieved
            // value null. A target that matches several achieved rows produces one output row per
            // match. Each *_REALIZADO value falls back to 0 when null. Each *_PENDENTE value is
            // never positive: with no achieved value it is minus the target, it is capped at 0
            // once the target is passed, and otherwise it is achieved minus target. For a target
            // of 1000: an achieved 800 gives -200, an achieved 1200 gives 0, and no achieved value
            // gives -1000.
            query = left1.GroupJoin(right1, MetaLoja => new { ID_BELTARO = MetaLoja.ID_BELTARO, ID_LOJA = MetaLoja.ID_LOJA, DATA_META = MetaLoja.DATA_META }, MetaRealizadoLojaLF => new { ID_BELTARO = MetaRealizadoLojaLF.ID_BELTARO, ID_LOJA = (int?)MetaRealizadoLojaLF.ID_LOJA, DATA_META = MetaRealizadoLojaLF.DATA_ATENDIMENTO }, (MetaLoja, MetaRealizadoLojaTmp) => new  { MetaLoja = MetaLoja, MetaRealizadoLojaTmp = MetaRealizadoLojaTmp}).SelectMany(joined => from MetaRealizadoLoja in joined.MetaRealizadoLojaTmp.DefaultIfEmpty() select new W_LJV_META_COMPARA_LOJA(){ COD_LOJA = joined.MetaLoja.COD_LOJA, CODIGO_FILIAL = joined.MetaLoja.CODIGO_FILIAL, DATA_META = joined.MetaLoja.DATA_META, DESC_CENARIO = joined.MetaLoja.DESC_CENARIO, DESC_LOJA = joined.MetaLoja.DESC_LOJA, DESC_META_PERIODO = joined.MetaLoja.DESC_META_PERIODO, ID_FILIAL_PFJ = joined.MetaLoja.ID_FILIAL_PFJ, ID_GPECON = joined.MetaLoja.ID_GPECON, ID_BELTARO = joined.MetaLoja.ID_BELTARO, ID_LOJA = joined.MetaLoja.ID_LOJA, ID_META_CENARIO = joined.MetaLoja.ID_META_CENARIO, ID_META_PERIODO = joined.MetaLoja.ID_META_PERIODO, NOME_FILIAL = joined.MetaLoja.NOME_FILIAL, PORC_RECEITA_FIDELIDADE_META = joined.MetaLoja.PORC_RECEITA_FIDELIDADE_LOJA_META, PORC_RECEITA_FIDELIDADE_PENDENTE = (decimal?)((MetaRealizadoLoja.PORC_RECEITA_FIDELIDADE == null) ? (joined.MetaLoja.PORC_RECEITA_FIDELIDADE_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.PORC_RECEITA_FIDELIDADE - joined.MetaLoja.PORC_RECEITA_FIDELIDADE_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.PORC_RECEITA_FIDELIDADE - joined.MetaLoja.PORC_RECEITA_FIDELIDADE_LOJA_META)))), PORC_RECEITA_FIDELIDADE_REALIZADO = (decimal?)((MetaRealizadoLoja.PORC_RECEITA_FIDELIDADE != null) ? MetaRealizadoLoja.PORC_RECEITA_FIDELIDADE : ((decimal?)(0M))), PORC_RESGATE_FIDELIDADE_META = joined.MetaLoja.PORC_RESGATE_FIDELIDADE_LOJA_META, PORC_RESGATE_FIDELIDADE_PENDENTE = (decimal?)((MetaRealizadoLoja.PORC_RESGATE_FIDELIDADE == null) ? (joined.MetaLoja.PORC_RESGATE_FIDELIDADE_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.PORC_RESGATE_FIDELIDADE - joined.MetaLoja.PORC_RESGATE_FIDELIDADE_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.PORC_RESGATE_FIDELIDADE - joined.MetaLoja.PORC_RESGATE_FIDELIDADE_LOJA_META)))), PORC_RESGATE_FIDELIDADE_REALIZADO = (decimal?)((MetaRealizadoLoja.PORC_RESGATE_FIDELIDADE != null) ? MetaRealizadoLoja.PORC_RESGATE_FIDELIDADE : ((decimal?)(0M))), QTDE_ITEM_TICKET_META = joined.MetaLoja.QTDE_ITEM_TICKET_LOJA_META, QTDE_ITEM_TICKET_PENDENTE = (decimal?)((MetaRealizadoLoja.QTDE_ITEM_TICKET == null) ? (joined.MetaLoja.QTDE_ITEM_TICKET_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.QTDE_ITEM_TICKET - joined.MetaLoja.QTDE_ITEM_TICKET_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.QTDE_ITEM_TICKET - joined.MetaLoja.QTDE_ITEM_TICKET_LOJA_META)))), QTDE_ITEM_TICKET_REALIZADO = (decimal?)((MetaRealizadoLoja.QTDE_ITEM_TICKET != null) ? MetaRealizadoLoja.QTDE_ITEM_TICKET : ((decimal?)(0M))), QTDE_TICKET_META = joined.MetaLoja.QTDE_TICKET_LOJA_META, QTDE_TICKET_PENDENTE = (decimal?)((MetaRealizadoLoja.QTDE_TICKET == null) ? (joined.MetaLoja.QTDE_TICKET_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.QTDE_TICKET - joined.MetaLoja.QTDE_TICKET_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.QTDE_TICKET - joined.MetaLoja.QTDE_TICKET_LOJA_META)))), QTDE_TICKET_REALIZADO = (decimal?)((MetaRealizadoLoja.QTDE_TICKET != null) ? MetaRealizadoLoja.QTDE_TICKET : 0), VALOR_MEDIO_TICKET_META = joined.MetaLoja.VALOR_MEDIO_TICKET_LOJA_META, VALOR_MEDIO_TICKET_PENDENTE = (decimal?)((MetaRealizadoLoja.VALOR_MEDIO_TICKET == null) ? (joined.MetaLoja.VALOR_MEDIO_TICKET_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.VALOR_MEDIO_TICKET - joined.MetaLoja.VALOR_MEDIO_TICKET_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.VALOR_MEDIO_TICKET - joined.MetaLoja.VALOR_MEDIO_TICKET_LOJA_META)))), VALOR_MEDIO_TICKET_REALIZADO = (decimal?)((MetaRealizadoLoja.VALOR_MEDIO_TICKET != null) ? MetaRealizadoLoja.VALOR_MEDIO_TICKET : ((decimal?)(0M))), VALOR_TOTAL_META = joined.MetaLoja.VALOR_TOTAL_LOJA_META, VALOR_TOTAL_PENDENTE = (decimal?)((MetaRealizadoLoja.VALOR_TOTAL == null) ? (joined.MetaLoja.VALOR_TOTAL_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.VALOR_TOTAL - joined.MetaLoja.VALOR_TOTAL_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.VALOR_TOTAL - joined.MetaLoja.VALOR_TOTAL_LOJA_META)))), VALOR_TOTAL_REALIZADO = (decimal?)((MetaRealizadoLoja.VALOR_TOTAL != null) ? MetaRealizadoLoja.VALOR_TOTAL : ((decimal?)(0M))), VOLUME_META = joined.MetaLoja.VOLUME_LOJA_META, VOLUME_TOTAL_PENDENTE = (decimal?)((MetaRealizadoLoja.VOLUME == null) ? (joined.MetaLoja.VOLUME_LOJA_META * (decimal)-1) : ((MetaRealizadoLoja.VOLUME - joined.MetaLoja.VOLUME_LOJA_META > (decimal)0) ? ((decimal?)0) : ((decimal?)(MetaRealizadoLoja.VOLUME - joined.MetaLoja.VOLUME_LOJA_META)))), VOLUME_TOTAL_REALIZADO = (decimal?)((MetaRealizadoLoja.VOLUME != null) ? MetaRealizadoLoja.VOLUME : ((decimal?)(0M)))});
            // The converted string replaces the caller's predicate. The caller's parameters go
            // only into this conversion and never reach Where directly.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_COMPARA_LOJA), parameters, listValue);
            // Uses the string-based Where from the dynamic LINQ extension, with listValue as an
            // array of positional values.
            return query.Where(predicate, listValue.ToArray());
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Copied from the target row. It is also the first of the three join key parts.
        /// </summary>
        [Column("W_LJV_META_LOJA.ID_BELTARO", TypeName = "int", Order = 0)]
        [Required()]
        public int ID_BELTARO { get; set; }

        [Column("W_LJV_META_LOJA.ID_GPECON", TypeName = "int", Order = 1)]
        [Required()]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        [Column("W_LJV_META_LOJA.ID_META_CENARIO", TypeName = "int", Order = 2)]
        [Required()]
        [Display(Name = "Id Ljv Meta Cenario")]
        public int ID_META_CENARIO { get; set; }

        [Column("W_LJV_META_LOJA.DESC_CENARIO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_CENARIO { get; set; }

        [Column("W_LJV_META_LOJA.ID_META_PERIODO", TypeName = "int", Order = 4)]
        [Required()]
        [Display(Name = "Id Ljv Meta Chave")]
        public int ID_META_PERIODO { get; set; }

        [Column("W_LJV_META_LOJA.DESC_META_PERIODO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_META_PERIODO { get; set; }

        [Column("W_LJV_META_LOJA.ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        [Required()]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        [Column("W_LJV_META_LOJA.CODIGO_FILIAL", TypeName = "char", Order = 7)]
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }

        [Column("W_LJV_META_LOJA.NOME_FILIAL", TypeName = "varchar", Order = 8)]
        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }

        /// <summary>
        /// Nullable on the target side. The achieved side's ID_LOJA is cast to int? in the join key
        /// so that the two key types agree.
        /// </summary>
        [Column("W_LJV_META_LOJA.ID_LOJA", TypeName = "int", Order = 9)]
        public Nullable<int> ID_LOJA { get; set; }

        [Column("W_LJV_META_LOJA.COD_LOJA", TypeName = "char", Order = 10)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }

        [Column("W_LJV_META_LOJA.DESC_LOJA", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_LOJA { get; set; }

        /// <summary>
        /// Matched against DATA_ATENDIMENTO of the achieved row, so only achievements recorded on
        /// the same date as the target can pair with it.
        /// </summary>
        [Column("W_LJV_META_LOJA.DATA_META", TypeName = "date", Order = 12)]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_META { get; set; }

        /// <summary>
        /// Precision 15 and scale 2 leave 13 digits before the decimal point. The value is never
        /// null, which lets the pending expression negate it directly when nothing was achieved.
        /// </summary>
        [Column("W_LJV_META_LOJA.VALOR_TOTAL_LOJA_META", TypeName = "numeric", Order = 13)]
        [Required()]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_TOTAL_META { get; set; }

        /// <summary>
        /// Declared nullable, but the projection substitutes 0 for a missing achieved value, so
        /// rows built by GetQueryByParam carry a number here.
        /// </summary>
        [Column("VALOR_TOTAL_REALIZADO", TypeName = "numeric", Order = 14)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VALOR_TOTAL_REALIZADO { get; set; }

        /// <summary>
        /// Zero or negative. Zero means the target was met or passed. For a target of 500.00 and an
        /// achieved 350.00 this holds -150.00.
        /// </summary>
        [Column("VALOR_TOTAL_PENDENTE", TypeName = "numeric", Order = 15)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VALOR_TOTAL_PENDENTE { get; set; }

        [Column("W_LJV_META_LOJA.VOLUME_LOJA_META", TypeName = "numeric", Order = 16)]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal VOLUME_META { get; set; }

        /// <summary>
        /// Taken from VOLUME on the achieved side. It falls back to 0 in the same way as the other
        /// achieved values.
        /// </summary>
        [Column("VOLUME_TOTAL_REALIZADO", TypeName = "numeric", Order = 17)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VOLUME_TOTAL_REALIZADO { get; set; }

        /// <summary>
        /// Compares VOLUME with VOLUME_LOJA_META. For a target of 10.5 and no achieved row this
        /// holds -10.5.
        /// </summary>
        [Column("VOLUME_TOTAL_PENDENTE", TypeName = "numeric", Order = 18)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VOLUME_TOTAL_PENDENTE { get; set; }

        [Column("W_LJV_META_LOJA.QTDE_TICKET_LOJA_META", TypeName = "numeric", Order = 19)]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_TICKET_META { get; set; }

        /// <summary>
        /// The fallback here is an int literal 0 converted to decimal, rather than 0M as elsewhere.
        /// The result is the same value.
        /// </summary>
        [Column("QTDE_TICKET_REALIZADO", TypeName = "numeric", Order = 20)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> QTDE_TICKET_REALIZADO { get; set; }

        [Column("QTDE_TICKET_PENDENTE", TypeName = "numeric", Order = 21)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> QTDE_TICKET_PENDENTE { get; set; }

        [Column("W_LJV_META_LOJA.VALOR_MEDIO_TICKET_LOJA_META", TypeName = "numeric", Order = 22)]
        [Required()]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_MEDIO_TICKET_META { get; set; }

        /// <summary>
        /// Copied straight from the achieved row's VALOR_MEDIO_TICKET. It is not recomputed from
        /// VALOR_TOTAL and QTDE_TICKET.
        /// </summary>
        [Column("VALOR_MEDIO_TICKET_REALIZADO", TypeName = "numeric", Order = 23)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VALOR_MEDIO_TICKET_REALIZADO { get; set; }

        /// <summary>
        /// The difference is taken between the two averages. For a target average of 40.00 and an
        /// achieved 37.50 this holds -2.50.
        /// </summary>
        [Column("VALOR_MEDIO_TICKET_PENDENTE", TypeName = "numeric", Order = 24)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> VALOR_MEDIO_TICKET_PENDENTE { get; set; }

        /// <summary>
        /// Precision 15 and scale 5 give five decimal places, so the target count of items per
        /// ticket can be fractional.
        /// </summary>
        [Column("W_LJV_META_LOJA.QTDE_ITEM_TICKET_LOJA_META", TypeName = "numeric", Order = 25)]
        [Required()]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ITEM_TICKET_META { get; set; }

        [Column("QTDE_ITEM_TICKET_REALIZADO", TypeName = "numeric", Order = 26)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> QTDE_ITEM_TICKET_REALIZADO { get; set; }

        /// <summary>
        /// Capped at 0. For a target of 3.2 items and an achieved 3.5 this holds 0 rather than 0.3.
        /// </summary>
        [Column("QTDE_ITEM_TICKET_PENDENTE", TypeName = "numeric", Order = 27)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> QTDE_ITEM_TICKET_PENDENTE { get; set; }

        /// <summary>
        /// Precision 5 and scale 2 allow targets up to 999.99. The achieved side is declared with
        /// precision 19 and scale 6, so the subtraction mixes both scales.
        /// </summary>
        [Column("W_LJV_META_LOJA.PORC_RECEITA_FIDELIDADE_LOJA_META", TypeName = "numeric", Order = 28)]
        [Required()]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RECEITA_FIDELIDADE_META { get; set; }

        [Column("PORC_RECEITA_FIDELIDADE_REALIZADO", TypeName = "numeric", Order = 29)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PORC_RECEITA_FIDELIDADE_REALIZADO { get; set; }

        /// <summary>
        /// For a target of 12.50 and an achieved 10.25 this holds -2.25. For an achieved 13.00 it
        /// holds 0.
        /// </summary>
        [Column("PORC_RECEITA_FIDELIDADE_PENDENTE", TypeName = "numeric", Order = 30)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PORC_RECEITA_FIDELIDADE_PENDENTE { get; set; }

        [Column("W_LJV_META_LOJA.PORC_RESGATE_FIDELIDADE_LOJA_META", TypeName = "numeric", Order = 31)]
        [Required()]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RESGATE_FIDELIDADE_META { get; set; }

        /// <summary>
        /// Taken from PORC_RESGATE_FIDELIDADE on the achieved row, or 0 when the row is missing or
        /// that value is null.
        /// </summary>
        [Column("PORC_RESGATE_FIDELIDADE_REALIZADO", TypeName = "numeric", Order = 32)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PORC_RESGATE_FIDELIDADE_REALIZADO { get; set; }

        /// <summary>
        /// Uses the same rule as the other pending values. With no achieved row it is minus
        /// PORC_RESGATE_FIDELIDADE_LOJA_META, so a target of 8.00 gives -8.00.
        /// </summary>
        [Column("PORC_RESGATE_FIDELIDADE_PENDENTE", TypeName = "numeric", Order = 33)]
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PORC_RESGATE_FIDELIDADE_PENDENTE { get; set; }
        #endregion
    }
}
