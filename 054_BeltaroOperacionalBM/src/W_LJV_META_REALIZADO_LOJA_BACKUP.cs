/*
 * Builds a deferred query that turns each row of the W_LJV_META_REALIZADO_LOJA_BASE set into one
 * object of this class and derives several per-ticket ratios on the way. GetQuery forwards to
 * GetQueryByParam, which projects the base rows, merges identical rows by grouping on the whole
 * row, and maps each group into this class. It then applies a text predicate through
 * Beltaro.LinqExtensions.Dynamic. Nothing is read from the database until the caller enumerates
 * the returned IQueryable.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.BM 
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Linq;
    
    [Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.None)]
    [Table("W_LJV_META_REALIZADO_LOJA_BACKUP", Schema = "dbo")]
    public partial class W_LJV_META_REALIZADO_LOJA_BACKUP : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
    {
        public void RefreshComposedKeys()
        {
        }
        
        /// <summary>
        /// Forwards an empty predicate and no parameters. Each call builds a new query over the
        /// given context, which must be a BeltaroOperacional.
        /// </summary>
        public static System.Linq.IQueryable<Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP> GetQuery(System.Data.Entity.DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
        
        /// <summary>
        /// Because parameters is declared params, callers may leave it out, and it then arrives as
        /// an empty array rather than null.
        /// </summary>
        public static System.Linq.IQueryable<Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The direct cast throws InvalidCastException when the context is not a
            // BeltaroOperacional, because that type exposes the base set read here.
            BeltaroOperacional localCtx = ((BeltaroOperacional)(ctx));
            // Projects each base row into nineteen values. The first ratio is QTDE_TICKET divided
            // by QTDE_TICKET_FIDELIDADE, and the second is QTDE_TICKET divided by
            // QTDE_TICKET_FIDELIDADE_RESGATE; each yields 0 when its divisor equals 0, so 200
            // tickets with 50 loyalty tickets gives 4, and with 0 gives 0. The third is
            // QTDE_ITEM_TOTAL over QTDE_TICKET, so 300 items over 100 tickets gives 3.
            // VALOR_MEDIO_TICKET is VALOR_TOTAL over QTDE_TICKET, so 1500.00 over 100 gives 15.00.
            System.Linq.IQueryable<cq<string, string, System.DateTime, string, System.Nullable<int>, int, int, int, string, decimal, decimal, decimal, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<decimal>, System.Nullable<decimal>, System.Nullable<decimal>>> _localExpression = System.Linq.Queryable.Select(localCtx.W_LJV_META_REALIZADO_LOJA_BASE, entity0 => new cq<string, string, System.DateTime, string, System.Nullable<int>, int, int, int, string, decimal, decimal, decimal, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<decimal>, System.Nullable<decimal>, System.Nullable<decimal>>(entity0.COD_LOJA, entity0.CODIGO_FILIAL, entity0.DATA_ATENDIMENTO, entity0.DESC_LOJA, entity0.ID_FILIAL_PFJ, entity0.ID_GPECON, entity0.ID_BELTARO, entity0.ID_LOJA, entity0.NOME_FILIAL, (decimal)((entity0.QTDE_TICKET_FIDELIDADE != ((int?)(0))) ? (((decimal)(entity0.QTDE_TICKET)) / ((decimal)(entity0.QTDE_TICKET_FIDELIDADE))) : new decimal(0)), (decimal)((entity0.QTDE_TICKET_FIDELIDADE_RESGATE != ((int?)(0))) ? (((decimal)(entity0.QTDE_TICKET)) / ((decimal)(entity0.QTDE_TICKET_FIDELIDADE_RESGATE))) : new decimal(0)), ((decimal)(entity0.QTDE_ITEM_TOTAL)) / ((decimal)(entity0.QTDE_TICKET)), entity0.QTDE_ITEM_TOTAL, entity0.QTDE_TICKET, entity0.QTDE_TICKET_FIDELIDADE, entity0.QTDE_TICKET_FIDELIDADE_RESGATE, entity0.VALOR_TOTAL / ((decimal?)(entity0.QTDE_TICKET)), entity0.VALOR_TOTAL, entity0.VOLUME));;
            System.Linq.IQueryable<cq<string, string, System.DateTime, string, System.Nullable<int>, int, int, int, string, decimal, decimal, decimal, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<decimal>, System.Nullable<decimal>, System.Nullable<decimal>>> _localExpression1 = _localExpression;
            // Maps every value back onto the same name in the same order, so the rows reaching the
            // grouping are exactly those of the first projection.
            _localExpression1 = _localExpression1.Select(q => new cq<string, string, System.DateTime, string, System.Nullable<int>, int, int, int, string, decimal, decimal, decimal, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<int>, System.Nullable<decimal>, System.Nullable<decimal>, System.Nullable<decimal>>(q.COD_LOJA, q.CODIGO_FILIAL, q.DATA_ATENDIMENTO, q.DESC_LOJA, q.ID_FILIAL_PFJ, q.ID_GPECON, q.ID_BELTARO, q.ID_LOJA, q.NOME_FILIAL, q.PORC_RECEITA_FIDELIDADE, q.PORC_RESGATE_FIDELIDADE, q.QTDE_ITEM_TICKET, q.QTDE_ITEM_TOTAL, q.QTDE_TICKET, q.QTDE_TICKET_FIDELIDADE, q.QTDE_TICKET_FIDELIDADE_RESGATE, q.VALOR_MEDIO_TICKET, q.VALOR_TOTAL, q.VOLUME));
            // Grouping on the whole projected row puts identical rows into one group, so two base
            // rows with equal values in every field come out as a single object. Each group fills
            // this class from its key and widens the non-nullable ratios and counts to the
            // nullable property types.
            System.Linq.IQueryable<Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP> _result = _localExpression1.GroupBy(q => q).Select(rg0 => new Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP {
                COD_LOJA = rg0.Key.COD_LOJA, 
                CODIGO_FILIAL = rg0.Key.CODIGO_FILIAL, 
                DATA_ATENDIMENTO = rg0.Key.DATA_ATENDIMENTO, 
                DESC_LOJA = rg0.Key.DESC_LOJA, 
                ID_FILIAL_PFJ = rg0.Key.ID_FILIAL_PFJ, 
                ID_GPECON = rg0.Key.ID_GPECON, 
                ID_BELTARO = rg0.Key.ID_BELTARO, 
                ID_LOJA = rg0.Key.ID_LOJA, 
                NOME_FILIAL = rg0.Key.NOME_FILIAL, 
                PORC_RECEITA_FIDELIDADE = ((System.Nullable<decimal>)(rg0.Key.PORC_RECEITA_FIDELIDADE)), 
                PORC_RESGATE_FIDELIDADE = ((System.Nullable<decimal>)(rg0.Key.PORC_RESGATE_FIDELIDADE)), 
                QTDE_ITEM_TICKET = ((System.Nullable<decimal>)(rg0.Key.QTDE_ITEM_TICKET)), 
                QTDE_ITEM_TOTAL = ((System.Nullable<int>)(rg0.Key.QTDE_ITEM_TOTAL)), 
                QTDE_TICKET = ((System.Nullable<int>)(rg0.Key.QTDE_TICKET)), 
                QTDE_TICKET_FIDELIDADE = ((System.Nullable<int>)(rg0.Key.QTDE_TICKET_FIDELIDADE)), 
                QTDE_TICKET_FIDELIDADE_RESGATE = ((System.Nullable<int>)(rg0.Key.QTDE_TICKET_FIDELIDADE_RESGATE)), 
                VALOR_MEDIO_TICKET = ((System.Nullable<decimal>)(rg0.Key.VALOR_MEDIO_TICKET)), 
                VALOR_TOTAL = ((System.Nullable<decimal>)(rg0.Key.VALOR_TOTAL)), 
                VOLUME = ((System.Nullable<decimal>)(rg0.Key.VOLUME))});
            // This list is passed to ToDynamicLinqExpression together with parameters and is then
            // handed, as an array, to Where, so both calls share the same list.
            System.Collections.Generic.List<object> _dynamicParameters = new System.Collections.Generic.List<object>();
            // The predicate is converted against this class's type rather than the base set's, so
            // it must be written in terms of the properties declared below.
            predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP), parameters, _dynamicParameters);
            // The filter runs over the grouped objects after the ratios are computed, so a
            // predicate can test derived values such as VALOR_MEDIO_TICKET.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where<Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP>(_result, predicate, _dynamicParameters.ToArray());
        }
        
        /// <summary>
        /// Each Column name below, apart from VALOR_MEDIO_TICKET, points at a field of
        /// W_LJV_META_REALIZADO_LOJA_BASE, the set that GetQueryByParam reads. Order runs from 0 to
        /// 18.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.ID_BELTARO", TypeName="int", Order=0)]
        [Required()]
        public int ID_BELTARO {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.ID_GPECON", TypeName="int", Order=1)]
        [Required()]
        [Beltaro.Tools.Precision(10)]
        public int ID_GPECON {get; set;}
        
        /// <summary>
        /// The ID_FILIAL_PFJ field has no Required attribute and is nullable, so a row without a
        /// branch id still validates.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.ID_FILIAL_PFJ", TypeName="int", Order=2)]
        public Nullable<int> ID_FILIAL_PFJ {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.NOME_FILIAL", TypeName="varchar", Order=3)]
        [MaxLength(60)]
        public string NOME_FILIAL {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.CODIGO_FILIAL", TypeName="char", Order=4)]
        [MaxLength(18)]
        public string CODIGO_FILIAL {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.ID_LOJA", TypeName="int", Order=5)]
        [Required()]
        [Beltaro.Tools.Precision(10)]
        public int ID_LOJA {get; set;}
        
        /// <summary>
        /// AllowEmptyStrings=true lets validation accept an empty COD_LOJA while still rejecting
        /// null. MaxLength caps the value at 20 characters.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.COD_LOJA", TypeName="char", Order=6)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public string COD_LOJA {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.DESC_LOJA", TypeName="varchar", Order=7)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_LOJA {get; set;}
        
        /// <summary>
        /// This value is part of the grouping key, so rows that differ only by DATA_ATENDIMENTO
        /// stay separate objects.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.DATA_ATENDIMENTO", TypeName="date", Order=8)]
        [Required()]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public System.DateTime DATA_ATENDIMENTO {get; set;}
        
        /// <summary>
        /// QTDE_TICKET is the divisor of QTDE_ITEM_TICKET and VALOR_MEDIO_TICKET, and the dividend
        /// of both PORC ratios built in GetQueryByParam.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.QTDE_TICKET", TypeName="int", Order=9)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<int> QTDE_TICKET {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.VOLUME", TypeName="numeric", Order=10)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VOLUME {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.QTDE_ITEM_TOTAL", TypeName="int", Order=11)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<int> QTDE_ITEM_TOTAL {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.VALOR_TOTAL", TypeName="numeric", Order=12)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_TOTAL {get; set;}
        
        /// <summary>
        /// When QTDE_TICKET_FIDELIDADE equals 0, the query sets PORC_RECEITA_FIDELIDADE to 0
        /// instead of dividing.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.QTDE_TICKET_FIDELIDADE", TypeName="int", Order=13)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<int> QTDE_TICKET_FIDELIDADE {get; set;}
        
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.QTDE_TICKET_FIDELIDADE_RESGATE", TypeName="int", Order=14)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<int> QTDE_TICKET_FIDELIDADE_RESGATE {get; set;}
        
        /// <summary>
        /// The query fills VALOR_MEDIO_TICKET with VALOR_TOTAL divided by QTDE_TICKET, computed in
        /// GetQueryByParam rather than read from the base row.
        /// </summary>
        [Column("VALOR_MEDIO_TICKET", TypeName="numeric", Order=15)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_MEDIO_TICKET {get; set;}
        
        /// <summary>
        /// The query fills QTDE_ITEM_TICKET with QTDE_ITEM_TOTAL divided by QTDE_TICKET, computed
        /// in the first projection of GetQueryByParam.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.QTDE_ITEM_TICKET", TypeName="numeric", Order=16)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> QTDE_ITEM_TICKET {get; set;}
        
        /// <summary>
        /// PORC_RECEITA_FIDELIDADE holds QTDE_TICKET divided by QTDE_TICKET_FIDELIDADE, or 0 when
        /// that count is 0. For example, 120 tickets over 40 gives 3.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.PORC_RECEITA_FIDELIDADE", TypeName="numeric", Order=17)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PORC_RECEITA_FIDELIDADE {get; set;}
        
        /// <summary>
        /// PORC_RESGATE_FIDELIDADE holds QTDE_TICKET divided by QTDE_TICKET_FIDELIDADE_RESGATE, or
        /// 0 when that count is 0. For example, 90 tickets over 30 gives 3.
        /// </summary>
        [Column("W_LJV_META_REALIZADO_LOJA_BASE.PORC_RESGATE_FIDELIDADE", TypeName="numeric", Order=18)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PORC_RESGATE_FIDELIDADE {get; set;}
    }
}
#pragma warning restore 1591
