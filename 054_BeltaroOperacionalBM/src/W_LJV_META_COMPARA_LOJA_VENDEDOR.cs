/*
 * Builds a per-seller, per-store, per-date comparison between goal rows and achieved rows taken
 * from a BeltaroOperacional context, and returns it as a query of this class. GetQuery passes an
 * empty predicate to GetQueryByParam, which does all the work. GetQueryByParam left-joins the goal
 * set to the achieved set on four key values and projects each metric into three properties: META,
 * the goal; REALIZADO, the achieved value or 0; and PENDENTE, the shortfall. It then turns the
 * caller's predicate into a dynamic expression and applies it as a Where over the projected rows.
 * Each property maps to a column: those whose Column name is prefixed with
 * W_LJV_META_LOJA_VENDEDOR are copied from the goal row, and the others are computed in the
 * projection.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Beltaro.LinqExtensions;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// Entity mapped to the dbo table named in the Table attribute, but GetQueryByParam fills every
    /// instance from the goal and achieved sets in the projection. The class implements IBeltaro
    /// and IGpecon, and the Audit attribute sets its audit level to Basic.
    /// </summary>
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Basic)]
    [Table("W_LJV_META_COMPARA_LOJA_VENDEDOR", Schema = "dbo")]
    public class W_LJV_META_COMPARA_LOJA_VENDEDOR : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
    {
        /// <summary>
        /// The body is empty, so calling this changes no state on the instance.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }
        /// <summary>
        /// Returns the full comparison query by calling GetQueryByParam with an empty predicate
        /// string and no ObjectParameter values. The predicate and parameter handling below is
        /// therefore the same on both paths.
        /// </summary>
        public static IQueryable<W_LJV_META_COMPARA_LOJA_VENDEDOR> GetQuery(System.Data.Entity.DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
        
        /// <summary><para>Consulta LINQ.</para></summary>
        public static IQueryable<W_LJV_META_COMPARA_LOJA_VENDEDOR> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The cast throws InvalidCastException when the context passed in is not a
            // BeltaroOperacional, so callers must hand in that concrete context even though the
            // parameter is typed as DbContext.
            var db = (BeltaroOperacional)ctx;
            // Goal rows, the outer side of the join. Every one of them yields at least one
            // comparison row.
            var metaLojaVendedor = db.W_LJV_META_LOJA_VENDEDOR;
            // Achieved rows, the inner side. They only contribute values where their four key
            // values match a goal row.
            var metaRealizadoLojaVendedor = db.W_LJV_META_REALIZADO_LOJA_VENDEDOR;

            // GroupJoin followed by SelectMany over DefaultIfEmpty forms a left outer join. A goal
            // row with no matching achieved row still yields one result, with
            // MetaRealizadoLojaVendedor absent. A goal row with several matches yields one result
            // per match, so the goal values repeat on each. On the achieved side, DATA_ATENDIMENTO
            // is renamed DATA_META so that both anonymous key types have the same member names in
            // the same order, which the join needs to compare them. Because the query is
            // translated to SQL, a missing achieved row shows up as NULL columns. The == null
            // tests below therefore treat "no match" and "stored NULL" the same way. Each PENDENTE
            // value is computed as achieved minus goal, capped at 0, or as minus the goal when
            // nothing was achieved. For example, goal 100 and achieved 80 gives -20, achieved 120
            // gives 0, and no achieved value gives -100.
            var resultado = metaLojaVendedor
                                .GroupJoin(metaRealizadoLojaVendedor, 
                                            MetaLojaVendedor => new { MetaLojaVendedor.ID_BELTARO, MetaLojaVendedor.ID_LOJA, MetaLojaVendedor.ID_VENDEDOR, MetaLojaVendedor.DATA_META }, 
                                            MetaRealizadoLojaVendedorLF => new { MetaRealizadoLojaVendedorLF.ID_BELTARO, MetaRealizadoLojaVendedorLF.ID_LOJA, MetaRealizadoLojaVendedorLF.ID_VENDEDOR, DATA_META = MetaRealizadoLojaVendedorLF.DATA_ATENDIMENTO }, 
                                            (MetaLojaVendedor, MetaRealizadoLojaVendedorTmp) => new {
                                                MetaLojaVendedor,
                                                MetaRealizadoLojaVendedorTmp
                                            }
                                        )
                                .SelectMany(
                                    tmp => tmp.MetaRealizadoLojaVendedorTmp.DefaultIfEmpty(),
                                    (tmp, MetaRealizadoLojaVendedor) =>
                                        new W_LJV_META_COMPARA_LOJA_VENDEDOR
                                        {
                                            COD_LOJA = tmp.MetaLojaVendedor.COD_LOJA,
                                            COD_VENDEDOR = tmp.MetaLojaVendedor.COD_VENDEDOR,
                                            CODIGO_FILIAL = tmp.MetaLojaVendedor.CODIGO_FILIAL,
                                            CPF = tmp.MetaLojaVendedor.CPF,
                                            DATA_META = tmp.MetaLojaVendedor.DATA_META,
                                            DESC_CENARIO = tmp.MetaLojaVendedor.DESC_CENARIO,
                                            DESC_LOJA = tmp.MetaLojaVendedor.DESC_LOJA,
                                            DESC_META_PERIODO = tmp.MetaLojaVendedor.DESC_META_PERIODO,
                                            ID_FILIAL_PFJ = tmp.MetaLojaVendedor.ID_FILIAL_PFJ,
                                            ID_GPECON = tmp.MetaLojaVendedor.ID_GPECON,
                                            ID_BELTARO = tmp.MetaLojaVendedor.ID_BELTARO,
                                            ID_LOJA = tmp.MetaLojaVendedor.ID_LOJA,
                                            ID_META_CENARIO = tmp.MetaLojaVendedor.ID_META_CENARIO,
                                            ID_META_PERIODO = tmp.MetaLojaVendedor.ID_META_PERIODO,
                                            ID_VENDEDOR = tmp.MetaLojaVendedor.ID_VENDEDOR,
                                            NOME_FILIAL = tmp.MetaLojaVendedor.NOME_FILIAL,
                                            NOME_VENDEDOR = tmp.MetaLojaVendedor.NOME_VENDEDOR,
                                            PORC_PARTICIPACAO = tmp.MetaLojaVendedor.PORC_PARTICIPACAO,
                                            PORC_RECEITA_FIDELIDADE_META = tmp.MetaLojaVendedor.PORC_RECEITA_FIDELIDADE_VENDEDOR_META,
                                            PORC_RECEITA_FIDELIDADE_PENDENTE = 
                                            (
                                                MetaRealizadoLojaVendedor.PORC_RECEITA_FIDELIDADE == null ? 
                                                tmp.MetaLojaVendedor.PORC_RECEITA_FIDELIDADE_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.PORC_RECEITA_FIDELIDADE - tmp.MetaLojaVendedor.PORC_RECEITA_FIDELIDADE_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.PORC_RECEITA_FIDELIDADE - tmp.MetaLojaVendedor.PORC_RECEITA_FIDELIDADE_VENDEDOR_META
                                                )
                                            ),
                                            PORC_RECEITA_FIDELIDADE_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.PORC_RECEITA_FIDELIDADE == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.PORC_RECEITA_FIDELIDADE
                                            ),
                                            PORC_RESGATE_FIDELIDADE_META = tmp.MetaLojaVendedor.PORC_RESGATE_FIDELIDADE_VENDEDOR_META,
                                            PORC_RESGATE_FIDELIDADE_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.PORC_RESGATE_FIDELIDADE == null ?
                                                tmp.MetaLojaVendedor.PORC_RESGATE_FIDELIDADE_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.PORC_RESGATE_FIDELIDADE - tmp.MetaLojaVendedor.PORC_RESGATE_FIDELIDADE_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.PORC_RESGATE_FIDELIDADE - tmp.MetaLojaVendedor.PORC_RESGATE_FIDELIDADE_VENDEDOR_META
                                                )
                                            ),
                                            PORC_RESGATE_FIDELIDADE_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.PORC_RESGATE_FIDELIDADE == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.PORC_RESGATE_FIDELIDADE
                                            ),
                                            QTDE_ITEM_TICKET_META = tmp.MetaLojaVendedor.QTDE_ITEM_TICKET_VENDEDOR_META,
                                            QTDE_ITEM_TICKET_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.QTDE_ITEM_TICKET == null ?
                                                tmp.MetaLojaVendedor.QTDE_ITEM_TICKET_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.QTDE_ITEM_TICKET - tmp.MetaLojaVendedor.QTDE_ITEM_TICKET_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.QTDE_ITEM_TICKET - tmp.MetaLojaVendedor.QTDE_ITEM_TICKET_VENDEDOR_META
                                                )
                                            ),
                                            QTDE_ITEM_TICKET_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.QTDE_ITEM_TICKET == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.QTDE_ITEM_TICKET
                                            ),
                                            QTDE_TICKET_META = tmp.MetaLojaVendedor.QTDE_TICKET_VENDEDOR_META,
                                            QTDE_TICKET_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.QTDE_TICKET == null ?
                                                tmp.MetaLojaVendedor.QTDE_TICKET_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.QTDE_TICKET - tmp.MetaLojaVendedor.QTDE_TICKET_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    (MetaRealizadoLojaVendedor.QTDE_TICKET - tmp.MetaLojaVendedor.QTDE_TICKET_VENDEDOR_META)
                                                )
                                            ),
                                            QTDE_TICKET_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.QTDE_TICKET == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.QTDE_TICKET
                                            ),
                                            VALOR_MEDIO_TICKET_META = tmp.MetaLojaVendedor.VALOR_MEDIO_TICKET_VENDEDOR_META,
                                            VALOR_MEDIO_TICKET_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.VALOR_MEDIO_TICKET == null ?
                                                tmp.MetaLojaVendedor.VALOR_MEDIO_TICKET_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.VALOR_MEDIO_TICKET - tmp.MetaLojaVendedor.VALOR_MEDIO_TICKET_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.VALOR_MEDIO_TICKET - tmp.MetaLojaVendedor.VALOR_MEDIO_TICKET_VENDEDOR_META
                                                )
                                            ),
                                            VALOR_MEDIO_TICKET_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.VALOR_MEDIO_TICKET == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.VALOR_MEDIO_TICKET
                                            ),
                                            VALOR_TOTAL_META = tmp.MetaLojaVendedor.VALOR_TOTAL_VENDEDOR_META,
                                            VALOR_TOTAL_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.VALOR_TOTAL == null ?
                                                tmp.MetaLojaVendedor.VALOR_TOTAL_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.VALOR_TOTAL - tmp.MetaLojaVendedor.VALOR_TOTAL_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.VALOR_TOTAL - tmp.MetaLojaVendedor.VALOR_TOTAL_VENDEDOR_META
                                                )
                                            ),
                                            VALOR_TOTAL_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.VALOR_TOTAL == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.VALOR_TOTAL
                                            ),
                                            VOLUME_META = tmp.MetaLojaVendedor.VOLUME_VENDEDOR_META,
                                            VOLUME_TOTAL_PENDENTE =
                                            (
                                                MetaRealizadoLojaVendedor.VOLUME == null ?
                                                tmp.MetaLojaVendedor.VOLUME_VENDEDOR_META * -1 :
                                                (
                                                    (MetaRealizadoLojaVendedor.VOLUME - tmp.MetaLojaVendedor.VOLUME_VENDEDOR_META) > 0 ?
                                                    0 :
                                                    MetaRealizadoLojaVendedor.VOLUME - tmp.MetaLojaVendedor.VOLUME_VENDEDOR_META
                                                )
                                            ),
                                            VOLUME_TOTAL_REALIZADO =
                                            (
                                                MetaRealizadoLojaVendedor.VOLUME == null ?
                                                0 :
                                                MetaRealizadoLojaVendedor.VOLUME
                                            ),
                                        }
                                );

            // Collects the plain values that ToDynamicLinqExpression extracts from the
            // ObjectParameter array, in the order the rewritten predicate expects them.
            List<object> parametros = new List<object>();
            // The predicate is rewritten against this class's type rather than the entity types
            // behind the join. The filter can therefore name any projected property, including the
            // computed REALIZADO and PENDENTE columns.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LJV_META_COMPARA_LOJA_VENDEDOR), parameters, parametros);
            // The filter runs after the projection, so it sees the capped and defaulted values,
            // not the raw achieved columns. For example, a condition on VALOR_TOTAL_REALIZADO = 0
            // also matches goal rows that had no achieved row.
            return resultado.Where(predicate, parametros.ToArray());
        }
        
        /// <summary>
        /// Copied from the goal row. It is also the first member of the join key, so achieved rows
        /// with a different value never attach to this goal.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>
        /// Copied from the goal row without taking part in the join.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_GPECON", TypeName = "int", Order = 1)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_GPECON { get; set; }
        
        /// <summary>
        /// Identifies the goal scenario. DESC_CENARIO carries its text.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_META_CENARIO", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name="Id Ljv Meta Cenario")]
        public int ID_META_CENARIO { get; set; }
        
        /// <summary>
        /// May hold an empty string but is marked required, and it is limited to 60 characters like
        /// the other descriptions here.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.DESC_CENARIO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CENARIO { get; set; }
        
        /// <summary>
        /// Identifies the goal period. DESC_META_PERIODO carries its text.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_META_PERIODO", TypeName = "int", Order = 4)]
        [Required]
        [Display(Name="Id Ljv Meta Chave")]
        public int ID_META_PERIODO { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.DESC_META_PERIODO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_META_PERIODO { get; set; }
        
        /// <summary>
        /// Branch identifier copied from the goal row. CODIGO_FILIAL and NOME_FILIAL are its code
        /// and name.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.CODIGO_FILIAL", TypeName = "char", Order = 7)]
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.NOME_FILIAL", TypeName = "varchar", Order = 8)]
        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }
        
        /// <summary>
        /// Second member of the join key. Achieved rows only match when their ID_LOJA equals this
        /// value.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_LOJA", TypeName = "int", Order = 9)]
        [Required]
        public int ID_LOJA { get; set; }
        
        /// <summary>
        /// Store code from the goal row, declared as char and limited to 20 characters.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.COD_LOJA", TypeName = "char", Order = 10)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_LOJA { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.DESC_LOJA", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA { get; set; }
        
        /// <summary>
        /// This is the only property marked Key, and its value is supplied rather than generated by
        /// the database. The other join members, ID_BELTARO, ID_LOJA and DATA_META, carry no Key
        /// attribute. It is also the third member of the join key.
        /// </summary>
        [Key]
        [Column(@"W_LJV_META_LOJA_VENDEDOR.ID_VENDEDOR", TypeName = "int", Order = 12)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_VENDEDOR { get; set; }
        
        /// <summary>
        /// Seller code, document number and name are copied unchanged from the goal row and play no
        /// part in the join.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.COD_VENDEDOR", TypeName = "varchar", Order = 13)]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.CPF", TypeName = "varchar", Order = 14)]
        [MaxLength(20)]
        public string CPF { get; set; }
        
        [Column(@"W_LJV_META_LOJA_VENDEDOR.NOME_VENDEDOR", TypeName = "varchar", Order = 15)]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }
        
        /// <summary>
        /// Participation share copied from the goal row, declared with precision 5 and scale 2. No
        /// computed value in this class uses it.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.PORC_PARTICIPACAO", TypeName = "numeric", Order = 16)]
        [Required]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal PORC_PARTICIPACAO { get; set; }
        
        /// <summary>
        /// Last join member. It is compared with the achieved row's DATA_ATENDIMENTO, so an
        /// achieved row only counts toward the goal row with the same date.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.DATA_META", TypeName = "date", Order = 17)]
        [Required]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime DATA_META { get; set; }
        
        /// <summary>
        /// Copied from VALOR_TOTAL_VENDEDOR_META. Because it is nullable, a null goal makes
        /// VALOR_TOTAL_PENDENTE null as well: both "goal times -1" and "achieved minus goal" yield
        /// null, and null &gt; 0 is false.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.VALOR_TOTAL_VENDEDOR_META", TypeName = "numeric", Order = 18)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VALOR_TOTAL_META { get; set; }
        
        /// <summary>
        /// Achieved VALOR_TOTAL, or 0 when there is no matching achieved row or its value is NULL.
        /// It is never null after the projection.
        /// </summary>
        [Column(@"VALOR_TOTAL_REALIZADO", TypeName = "numeric", Order = 19)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VALOR_TOTAL_REALIZADO { get; set; }
        
        
        /// <summary>
        /// Goal shortfall, capped at 0 when the goal is reached. For example, goal 500 and achieved
        /// 350 gives -150. Goal 500 and achieved 650 gives 0 rather than 150.
        /// </summary>
        [Column(@"VALOR_TOTAL_PENDENTE", TypeName = "numeric", Order = 20)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VALOR_TOTAL_PENDENTE { get; set; }
        
        /// <summary>
        /// Copied from VOLUME_VENDEDOR_META. Its nullability has the same effect on
        /// VOLUME_TOTAL_PENDENTE as VALOR_TOTAL_META has on VALOR_TOTAL_PENDENTE.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.VOLUME_VENDEDOR_META", TypeName = "numeric", Order = 21)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VOLUME_META { get; set; }
        
        /// <summary>
        /// Achieved VOLUME, or 0 when absent.
        /// </summary>
        [Column(@"VOLUME_TOTAL_REALIZADO", TypeName = "numeric", Order = 22)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VOLUME_TOTAL_REALIZADO { get; set; }
        
        /// <summary>
        /// With goal 40 and no achieved row, the value is -40. With goal 40 and achieved 40, the
        /// difference is 0, which is not greater than 0, so 0 is returned by the second branch.
        /// </summary>
        [Column(@"VOLUME_TOTAL_PENDENTE", TypeName = "numeric", Order = 23)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VOLUME_TOTAL_PENDENTE { get; set; }

        /// <summary>
        /// Copied from QTDE_TICKET_VENDEDOR_META and nullable. A null goal leaves
        /// QTDE_TICKET_PENDENTE null.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.QTDE_TICKET_VENDEDOR_META", TypeName = "numeric", Order = 24)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? QTDE_TICKET_META { get; set; }

        /// <summary>
        /// Achieved QTDE_TICKET, or 0 when absent.
        /// </summary>
        [Column(@"QTDE_TICKET_REALIZADO", TypeName = "numeric", Order = 25)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? QTDE_TICKET_REALIZADO { get; set; }

        /// <summary>
        /// Ticket-count shortfall: achieved minus goal when that is not positive, otherwise 0. When
        /// there is no achieved value, it is the goal negated.
        /// </summary>
        [Column(@"QTDE_TICKET_PENDENTE", TypeName = "numeric", Order = 26)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? QTDE_TICKET_PENDENTE { get; set; }

        /// <summary>
        /// Unlike the total, volume and ticket-count goals, this one is non-nullable.
        /// VALOR_MEDIO_TICKET_PENDENTE therefore always gets a value: either the goal negated or
        /// the capped difference. Its declared precision and scale (15, 2) are narrower than the
        /// computed columns (19, 6).
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_VENDEDOR_META", TypeName = "numeric", Order = 27)]
        [Required]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public decimal VALOR_MEDIO_TICKET_META { get; set; }

        /// <summary>
        /// Achieved VALOR_MEDIO_TICKET, or 0 when absent. A 0 here can mean either that nothing was
        /// achieved or that the stored value was 0.
        /// </summary>
        [Column(@"VALOR_MEDIO_TICKET_REALIZADO", TypeName = "numeric", Order = 28)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VALOR_MEDIO_TICKET_REALIZADO { get; set; }

        /// <summary>
        /// Average-ticket shortfall. For example, goal 75.50 and achieved 70.25 gives -5.25.
        /// </summary>
        [Column(@"VALOR_MEDIO_TICKET_PENDENTE", TypeName = "numeric", Order = 29)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? VALOR_MEDIO_TICKET_PENDENTE { get; set; }

        /// <summary>
        /// Non-nullable goal with scale 5, copied from QTDE_ITEM_TICKET_VENDEDOR_META. It carries
        /// more fractional digits than the other goal metrics.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.QTDE_ITEM_TICKET_VENDEDOR_META", TypeName = "numeric", Order = 30)]
        [Required]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(5)]
        public decimal QTDE_ITEM_TICKET_META { get; set; }

        /// <summary>
        /// Achieved QTDE_ITEM_TICKET, or 0 when absent.
        /// </summary>
        [Column(@"QTDE_ITEM_TICKET_REALIZADO", TypeName = "numeric", Order = 31)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? QTDE_ITEM_TICKET_REALIZADO { get; set; }

        /// <summary>
        /// Items-per-ticket shortfall, capped at 0. Because the goal is non-nullable, this value is
        /// never null.
        /// </summary>
        [Column(@"QTDE_ITEM_TICKET_PENDENTE", TypeName = "numeric", Order = 32)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? QTDE_ITEM_TICKET_PENDENTE { get; set; }
        
        /// <summary>
        /// Non-nullable percentage goal with precision 5 and scale 2, copied from
        /// PORC_RECEITA_FIDELIDADE_VENDEDOR_META.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_VENDEDOR_META", TypeName = "numeric", Order = 33)]
        [Required]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal PORC_RECEITA_FIDELIDADE_META { get; set; }
        
        /// <summary>
        /// Achieved PORC_RECEITA_FIDELIDADE, or 0 when absent.
        /// </summary>
        [Column(@"PORC_RECEITA_FIDELIDADE_REALIZADO", TypeName = "numeric", Order = 34)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? PORC_RECEITA_FIDELIDADE_REALIZADO { get; set; }
        
        /// <summary>
        /// For example, goal 12.50 and achieved 10.00 gives -2.50. Achieved 15.00 gives 0.
        /// </summary>
        [Column(@"PORC_RECEITA_FIDELIDADE_PENDENTE", TypeName = "numeric", Order = 35)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? PORC_RECEITA_FIDELIDADE_PENDENTE { get; set; }
        
        /// <summary>
        /// Non-nullable percentage goal copied from PORC_RESGATE_FIDELIDADE_VENDEDOR_META, with the
        /// same declared precision and scale as the revenue percentage goal.
        /// </summary>
        [Column(@"W_LJV_META_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_VENDEDOR_META", TypeName = "numeric", Order = 36)]
        [Required]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal PORC_RESGATE_FIDELIDADE_META { get; set; }
        
        /// <summary>
        /// Achieved PORC_RESGATE_FIDELIDADE, or 0 when absent.
        /// </summary>
        [Column(@"PORC_RESGATE_FIDELIDADE_REALIZADO", TypeName = "numeric", Order = 37)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? PORC_RESGATE_FIDELIDADE_REALIZADO { get; set; }
        
        /// <summary>
        /// Redemption-percentage shortfall, computed with the same cap-at-0 rule as the other
        /// PENDENTE properties.
        /// </summary>
        [Column(@"PORC_RESGATE_FIDELIDADE_PENDENTE", TypeName = "numeric", Order = 38)]
        [Beltaro.Tools.Precision(19)]
        [Beltaro.Tools.Scale(6)]
        public decimal? PORC_RESGATE_FIDELIDADE_PENDENTE { get; set; }
        
        
        /// <summary>
        /// Empty parameterless constructor. The object initializer in GetQueryByParam depends on it
        /// to create each comparison row.
        /// </summary>
        public W_LJV_META_COMPARA_LOJA_VENDEDOR()
        {
        }
    }
}
