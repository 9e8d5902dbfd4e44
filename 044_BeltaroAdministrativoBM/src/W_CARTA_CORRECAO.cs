/*
 * Builds the correction-letter query by projecting the context's LNF_NOTA_FISCAL_CC set into this
 * flat shape and then filtering it with a string predicate written over the projected columns.
 * GetQuery goes through GetQueryByParam with an empty predicate, so both paths share one
 * projection. Nothing runs until the returned IQueryable is enumerated. At that point Entity
 * Framework turns the projection and the filter into a single SQL query.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    /// <summary>
    /// The correction letters (CC-e) of the invoices (LNF_NOTA_FISCAL_CC), each with the invoice it corrects: ID_NOTA_FISCAL
    /// is its outgoing invoice (TIPO_NF 2) or else its incoming one (TIPO_NF 1), as W_GERAL_NOTAS_E_INUTILIZACOES keys them.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("W_CARTA_CORRECAO", Schema = "dbo")]
    public partial class W_CARTA_CORRECAO
    {
        /// <summary>
        /// Unique per letter. ID_NOTA_FISCAL is not, since it draws on two invoice tables, so read
        /// it together with TIPO_NF.
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_CC", TypeName = "int", Order = 0)]
        public int ID_NOTA_FISCAL_CC { get; set; }

        [Column("ID_NOTA_FISCAL", TypeName = "bigint", Order = 1)]
        public long? ID_NOTA_FISCAL { get; set; }

        [Column("TIPO_NF", TypeName = "tinyint", Order = 2)]
        public byte? TIPO_NF { get; set; }

        [Column("EMISSAO", TypeName = "datetime", Order = 3)]
        public DateTime EMISSAO { get; set; }

        [Column("ITEM_EVENTO", TypeName = "smallint", Order = 4)]
        public short ITEM_EVENTO { get; set; }

        [Column("CORRECAO", TypeName = "varchar(max)", Order = 5)]
        public string CORRECAO { get; set; }

        [Column("PROTOCOLO_EVENTO", TypeName = "varchar", Order = 6)]
        public string PROTOCOLO_EVENTO { get; set; }

        [Column("DATA_EVENTO", TypeName = "datetime", Order = 7)]
        public DateTime? DATA_EVENTO { get; set; }

        [Column("LX_STATUS_CC", TypeName = "tinyint", Order = 8)]
        public byte? LX_STATUS_CC { get; set; }

        public static IQueryable<W_CARTA_CORRECAO> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // Unfiltered entry point; it reuses the same projection as the filtered path.
            return W_CARTA_CORRECAO.GetQueryByParam(ctx, "");
        }

        /// <summary>The view filtered by predicate (over its own columns) with its parameters.</summary>
        public static IQueryable<W_CARTA_CORRECAO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // ctx must be a BeltaroAdministrativo, because the as cast gives null otherwise and
            // this access throws. The outgoing id wins: SAIDA 7 gives ID 7 and TIPO 2; SAIDA null
            // with ENTRADA 3 gives ID 3 and TIPO 1; both null give ID null with TIPO 1.
            var query = (ctx as BeltaroAdministrativo).LNF_NOTA_FISCAL_CC.Select(cc => new W_CARTA_CORRECAO()
            {
                ID_NOTA_FISCAL_CC = cc.ID_NOTA_FISCAL_CC,
                ID_NOTA_FISCAL = cc.ID_NOTA_FISCAL_SAIDA != null ? cc.ID_NOTA_FISCAL_SAIDA : cc.ID_NOTA_FISCAL_ENTRADA,
                TIPO_NF = cc.ID_NOTA_FISCAL_SAIDA != null ? (byte?)2 : (byte?)1,
                EMISSAO = cc.EMISSAO,
                ITEM_EVENTO = cc.ITEM_EVENTO,
                CORRECAO = cc.CORRECAO,
                PROTOCOLO_EVENTO = cc.PROTOCOLO_EVENTO,
                DATA_EVENTO = cc.DATA_EVENTO,
                LX_STATUS_CC = cc.LX_STATUS_CC
            });
            var @params = new List<object>();
            // The filter is applied after the projection, so its text names W_CARTA_CORRECAO's
            // columns, not LNF_NOTA_FISCAL_CC's. @params gathers the values handed to the
            // string-based Where.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_CARTA_CORRECAO), parameters, @params);
            return query.Where(predicate, @params.ToArray());
        }
    }
}
