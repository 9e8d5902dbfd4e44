/*
 * Maps rows of the LX_LJV.V_ATENDIMENTO_PROMOCAO table to an Entity Framework 6 entity, and
 * supplies a fluent configuration for its decimal columns. The entity class records column names,
 * SQL types, order, nullability and length rules as attributes. The configuration class repeats
 * precision and scale for every decimal property through the fluent API, which is how EF6 sets
 * decimal precision. Both must be in the same model for the decimal settings to apply.
 */
namespace Beltaro.Operacional.BM
{
    #region Usings

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

    #endregion Usings

    #region TABLE V_ATENDIMENTO_PROMOCAO
    /// <summary>
    /// Only ID_V_ATENDIMENTO_PROMOCAO carries Key, so EF identifies and tracks each row by that
    /// column alone. Nullable CLR types map to nullable columns, and non-nullable value types are
    /// always sent with a value.
    /// </summary>
    [Audit(AuditType = AuditType.None)]
    [Table("V_ATENDIMENTO_PROMOCAO", Schema = "LX_LJV")]
    public class V_ATENDIMENTO_PROMOCAO : IBeltaro, IGpecon
    {
        #region Field(s)
        /// <summary>
        /// ID_BELTARO and ID_GPECON are non-nullable ints, so an entity saved without setting them
        /// stores 0 rather than failing validation.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", TypeName = "int", Order = 1), Required, Precision(10)]
        public int ID_GPECON { get; set; }

        [Column("ID_ATENDIMENTO", TypeName = "bigint", Order = 2), Precision(19)]
        public long? ID_ATENDIMENTO { get; set; }

        [Column("ID_ATENDIMENTO_CARGA", TypeName = "int", Order = 3), Precision(10)]
        public int? ID_ATENDIMENTO_CARGA { get; set; }

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4), Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }

        [Column("ID_LOJA", TypeName = "int", Order = 5), Required, Precision(10)]
        public int ID_LOJA { get; set; }

        [Column("ID_CAIXA_CTRL", TypeName = "bigint", Order = 6), Precision(19)]
        public long? ID_CAIXA_CTRL { get; set; }

        [Column("ID_OPERACAO_VENDA", TypeName = "int", Order = 7), Precision(10)]
        public int? ID_OPERACAO_VENDA { get; set; }

        [Column("ID_ECF_OPERACAO", TypeName = "bigint", Order = 8), Precision(19)]
        public long? ID_ECF_OPERACAO { get; set; }

        [Column("ID_TAB_PRECO", TypeName = "int", Order = 9), Precision(10)]
        public int? ID_TAB_PRECO { get; set; }

        [Column("ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 10), Precision(5)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }

        [Column("ID_MOTIVO_DEVOLUCAO", TypeName = "smallint", Order = 11), Precision(5)]
        public short? ID_MOTIVO_DEVOLUCAO { get; set; }

        [Column("ID_CRM_PFJ", TypeName = "bigint", Order = 12), Precision(19)]
        public long? ID_CRM_PFJ { get; set; }

        /// <summary>
        /// Tinyint columns map to byte, which limits values to 0–255; no narrower range is enforced
        /// here.
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO", TypeName = "tinyint", Order = 13), Required, Precision(3)]
        public byte LX_TIPO_ATENDIMENTO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty string pass EF validation while null is still rejected.
        /// MaxLength(12) makes a 13-character value fail validation before it reaches the database.
        /// </summary>
        [Column("NUMERO_ATENDIMENTO", TypeName = "varchar", Order = 14), Required(AllowEmptyStrings = true), MaxLength(12)]
        public string NUMERO_ATENDIMENTO { get; set; }

        /// <summary>
        /// This property is non-nullable and mapped to SQL datetime, so it must be set before
        /// insert. The CLR default, DateTime.MinValue, is below the lowest value datetime accepts,
        /// and the save fails.
        /// </summary>
        [Column("DATA_ATENDIMENTO", TypeName = "datetime", Order = 15), Required, Precision(23), Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// SQL datetime keeps roughly 3.33 ms resolution, so a time read back can differ by a few
        /// milliseconds from the one written.
        /// </summary>
        [Column("HORA_INICIO", TypeName = "datetime", Order = 16), Precision(23), Scale(3)]
        public DateTime? HORA_INICIO { get; set; }

        [Column("HORA_FIM", TypeName = "datetime", Order = 17), Precision(23), Scale(3)]
        public DateTime? HORA_FIM { get; set; }

        [Column("TEMPO_TOTAL", TypeName = "int", Order = 18), Precision(10)]
        public int? TEMPO_TOTAL { get; set; }

        [Column("CPF_CNPJ", TypeName = "varchar", Order = 19), MaxLength(19)]
        public string CPF_CNPJ { get; set; }

        /// <summary>
        /// Precision 10 with scale 3 leaves 7 integer digits, so the largest storable quantity is
        /// 9,999,999.999.
        /// </summary>
        [Column("QTDE_MERCADORIA_SERVICO", TypeName = "numeric", Order = 20), Precision(10), Scale(3)]
        public decimal? QTDE_MERCADORIA_SERVICO { get; set; }

        /// <summary>
        /// The amount columns from here on share precision 14 and scale 2, which allows 12 integer
        /// digits. For example, 999,999,999,999.99 is the largest value.
        /// </summary>
        [Column("VALOR_MERCADORIA_SERVICO", TypeName = "numeric", Order = 21), Precision(14), Scale(2)]
        public decimal? VALOR_MERCADORIA_SERVICO { get; set; }

        [Column("VALOR_DESCONTO_SUBTOTAL", TypeName = "numeric", Order = 22), Precision(14), Scale(2)]
        public decimal? VALOR_DESCONTO_SUBTOTAL { get; set; }

        [Column("VALOR_ACRESCIMO_SUBTOTAL", TypeName = "numeric", Order = 23), Precision(14), Scale(2)]
        public decimal? VALOR_ACRESCIMO_SUBTOTAL { get; set; }

        [Column("VALOR_CUPOM_FISCAL", TypeName = "numeric", Order = 24), Precision(14), Scale(2)]
        public decimal? VALOR_CUPOM_FISCAL { get; set; }

        [Column("VALOR_ITENS_VALE_PRESENTE", TypeName = "numeric", Order = 25), Precision(14), Scale(2)]
        public decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }

        [Column("VALOR_ITENS_RECEBIMENTO", TypeName = "numeric", Order = 26), Precision(14), Scale(2)]
        public decimal? VALOR_ITENS_RECEBIMENTO { get; set; }

        [Column("VALOR_ITENS_PEDIDO", TypeName = "numeric", Order = 27), Precision(14), Scale(2)]
        public decimal? VALOR_ITENS_PEDIDO { get; set; }

        [Column("VALOR_IMPOSTO_AGREGADO", TypeName = "numeric", Order = 28), Precision(14), Scale(2)]
        public decimal? VALOR_IMPOSTO_AGREGADO { get; set; }

        [Column("VALOR_TOTAL", TypeName = "numeric", Order = 29), Precision(14), Scale(2)]
        public decimal? VALOR_TOTAL { get; set; }

        /// <summary>
        /// Both flags are non-nullable bools, so an entity saved without setting them is stored as
        /// not cancelled.
        /// </summary>
        [Column("ATENDIMENTO_CANCELADO", TypeName = "bit", Order = 30), Required, Precision(1)]
        public bool ATENDIMENTO_CANCELADO { get; set; }

        [Column("ATENDIMENTO_CANCELADO_ECF", TypeName = "bit", Order = 31), Required, Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF { get; set; }

        [Column("DATA_HORA_CANCELAMENTO", TypeName = "datetime", Order = 32), Precision(23), Scale(3)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        [Column("LX_STATUS_ATENDIMENTO", TypeName = "tinyint", Order = 33), Required, Precision(3)]
        public byte LX_STATUS_ATENDIMENTO { get; set; }

        [Column("LX_STATUS_REGISTRO", TypeName = "tinyint", Order = 34), Required, Precision(3)]
        public byte LX_STATUS_REGISTRO { get; set; }

        [Column("VALOR_DESCONTO_ITENS", TypeName = "numeric", Order = 35), Precision(14), Scale(2)]
        public decimal? VALOR_DESCONTO_ITENS { get; set; }

        /// <summary>
        /// Identity means SQL Server assigns this value on insert. EF does not send any value set
        /// beforehand, and it writes the generated key back into the property after SaveChanges.
        /// </summary>
        [Key, Column("ID_V_ATENDIMENTO_PROMOCAO", TypeName = "int", Order = 36), Display(Name = "Id V Atendimento Promocao"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_V_ATENDIMENTO_PROMOCAO { get; set; }

        #endregion Field(s)

        #region Constructor(s)
        /// <summary>
        /// EF builds each row it reads through this parameterless constructor and then assigns the
        /// mapped properties. Nothing is initialized here, so strings and nullable fields start as
        /// null.
        /// </summary>
        public V_ATENDIMENTO_PROMOCAO()
        {
        }
        #endregion Constructor(s)
    }
    #endregion TABLE V_ATENDIMENTO_PROMOCAO

    /// <summary>
    /// This configuration takes effect once it is added to a DbModelBuilder's configurations.
    /// </summary>
    public class V_ATENDIMENTO_PROMOCAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<V_ATENDIMENTO_PROMOCAO>
    {
        #region Properties...

        /// <summary>
        /// Each call pairs HasPrecision with IsOptional, matching the nullable decimal property and
        /// its attributes on the entity. When a column's precision changes, update both places to
        /// keep them in step.
        /// </summary>
        public V_ATENDIMENTO_PROMOCAOConfiguration()
        {
        
            // Quantity is the only decimal configured with scale 3; every other call below uses
            // (14,2).
            Property(p => p.QTDE_MERCADORIA_SERVICO)
                .HasPrecision(10,3)
                .IsOptional();
            Property(p => p.VALOR_MERCADORIA_SERVICO)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_DESCONTO_SUBTOTAL)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_ACRESCIMO_SUBTOTAL)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_CUPOM_FISCAL)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_ITENS_VALE_PRESENTE)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_ITENS_RECEBIMENTO)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_ITENS_PEDIDO)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_IMPOSTO_AGREGADO)
                .HasPrecision(14,2)
                .IsOptional();
            Property(p => p.VALOR_TOTAL)
                .HasPrecision(14,2)
                .IsOptional();
            // The order of these calls does not affect the resulting mapping; this last property
            // is configured like the other amounts.
            Property(p => p.VALOR_DESCONTO_ITENS)
                .HasPrecision(14,2)
                .IsOptional();
        }

        #endregion Properties...
    }
}
