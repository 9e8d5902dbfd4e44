/*
 * Maps LX_LJV.LJV_COMISSAO_REGRA_BASE, a rule row that must belong to an LJV_COMISSAO_REGRA. Each
 * row may also link to a state, a municipality, a store and a seller, and it carries a required
 * seller-function code, flags, minimums, numeric values and an activation window. Attributes
 * define the columns and relationships. The configuration class then sets precision and scale for
 * every decimal property through the fluent API, since EF6 otherwise models decimals as
 * decimal(18,2). Six child types reference this rule through the inverse collections at the end,
 * including the period detail and the meta-superar rows.
 */
namespace Beltaro.Operacional.BM
{
    #region Referências
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    [Audit(AuditType.Audited)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LJV_COMISSAO_REGRA_BASE", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_BASE : IBeltaro
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Database-assigned identity key. Child tables such as LJV_COMISSAO_REGRA_META_SUPERAR
        /// carry it as their foreign key in a column with the same name,
        /// ID_COMISSAO_REGRA_VENDEDOR.
        /// </summary>
        [Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required, Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        public int ID_COMISSAO_REGRA_VENDEDOR { get; set; }

        /// <summary>
        /// This is the only required parent link: each row must belong to an LJV_COMISSAO_REGRA.
        /// The state, store, seller and municipality keys are nullable and so optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2), Required, Display(Name = "Id Ljv Comissao Regra")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_COMISSAO_REGRA")]
        public int ID_COMISSAO_REGRA { get; set; }

        /// <summary>
        /// smallint maps to short, up to 32767, and a null leaves GEO_UNIDADE_FEDERACAO unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_UF", TypeName = "smallint", Order = 3), Precision(5)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GEO_UNIDADE_FEDERACAO")]
        public short? ID_UF { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ID_LOJA", TypeName = "int", Order = 4)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        /// <summary>
        /// Non-nullable byte: Required cannot detect a missing value type, so an unassigned code is
        /// saved as 0 rather than rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 5), FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]"), Required]
        public byte LX_FUNCAO_VENDEDOR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ID_VENDEDOR", TypeName = "int", Order = 6), Precision(10)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_VENDEDOR")]
        public int? ID_VENDEDOR { get; set; }

        /// <summary>
        /// numeric(5,2) holds at most 999.99. For example, 12.5 is stored as 12.50, while 1000
        /// exceeds the precision and the database rejects it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PORCENTAGEM_COMISSAO", TypeName = "numeric", Order = 7), Precision(5), Scale(2)]
        public decimal? PORCENTAGEM_COMISSAO { get; set; }

        /// <summary>
        /// Like the other INDICA_ flags, this bit column maps to a non-nullable bool, so a flag
        /// that is never set is saved as false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_GERA_PREMIO", TypeName = "bit", Order = 8), Required, Precision(1)]
        public bool INDICA_GERA_PREMIO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_VENDEDOR", TypeName = "numeric", Order = 9), Precision(5), Scale(2)]
        public decimal? PREMIO_META_VENDEDOR { get; set; }

        /// <summary>
        /// The _VALOR columns use numeric(15,2), which holds up to 9,999,999,999,999.99, against
        /// 999.99 for the numeric(5,2) columns beside them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_VENDEDOR_VALOR", TypeName = "numeric", Order = 10), Precision(15), Scale(2)]
        public decimal? PREMIO_META_VENDEDOR_VALOR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("META_VENDEDOR_SUPERAR", TypeName = "numeric", Order = 11), Precision(5), Scale(2)]
        public decimal? META_VENDEDOR_SUPERAR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_VENDEDOR_SUPERAR", TypeName = "numeric", Order = 12), Precision(5), Scale(2)]
        public decimal? PREMIO_META_VENDEDOR_SUPERAR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_LOJA", TypeName = "numeric", Order = 13), Precision(5), Scale(2)]
        public decimal? PREMIO_META_LOJA { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_LOJA_VALOR", TypeName = "numeric", Order = 14), Precision(15), Scale(2)]
        public decimal? PREMIO_META_LOJA_VALOR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_META_FECHAMENTO_DIARIO", TypeName = "bit", Order = 15), Required, Precision(1)]
        public bool INDICA_META_FECHAMENTO_DIARIO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_MINIMO_QTDE_CUPOM", TypeName = "numeric", Order = 16), Precision(5), Scale(2)]
        public decimal? PREMIO_MINIMO_QTDE_CUPOM { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_MINIMO_VALOR_CUPOM", TypeName = "numeric", Order = 17), Precision(5), Scale(2)]
        public decimal? PREMIO_MINIMO_VALOR_CUPOM { get; set; }

        /// <summary>
        /// A plain smallint with no decimal places, unlike the numeric columns around it, so it
        /// holds whole counts from -32768 to 32767, or null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("MINIMO_QTDE_ITEM_CUPOM", TypeName = "smallint", Order = 18)]
        public short? MINIMO_QTDE_ITEM_CUPOM { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("MINIMO_VALOR_CUPOM", TypeName = "numeric", Order = 19), Precision(15), Scale(2)]
        public decimal? MINIMO_VALOR_CUPOM { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_TICKET_MEDIO_PERIODO", TypeName = "numeric", Order = 20), Precision(5), Scale(2)]
        public decimal? PREMIO_TICKET_MEDIO_PERIODO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_TICKET_MEDIO_PERIODO", TypeName = "numeric", Order = 21), Precision(15), Scale(2)]
        public decimal? VALOR_TICKET_MEDIO_PERIODO { get; set; }

        /// <summary>
        /// numeric(3,2) is the narrowest column here: values go up to 9.99, so 1.25 fits but 10
        /// does not.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("FATOR_MULTIPLICADOR_PERC_DESCONTO", TypeName = "numeric", Order = 22), Precision(3), Scale(2)]
        public decimal? FATOR_MULTIPLICADOR_PERC_DESCONTO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_VENDA_VALE_PRODUTO", TypeName = "numeric", Order = 23), Precision(5), Scale(2)]
        public decimal? PREMIO_VENDA_VALE_PRODUTO { get; set; }

        /// <summary>
        /// Activation and deactivation are both nullable, so either end of the window may be left
        /// empty. Both are stored at SQL Server's 1/300-second accuracy.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ATIVACAO", TypeName = "datetime", Order = 24), Precision(23), Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 25), Precision(23), Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_ADICIONAL_GOVERNO", TypeName = "bit", Order = 26), Required, Precision(1)]
        public bool INDICA_ADICIONAL_GOVERNO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ADICIONAL_GOVERNO", TypeName = "numeric", Order = 27), Precision(5), Scale(2)]
        public decimal? ADICIONAL_GOVERNO { get; set; }

        /// <summary>
        /// varchar is non-Unicode. MaxLength(60) makes EF's save-time validation reject longer
        /// strings, and null is allowed because the property is not Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_REGRA_BASE", TypeName = "varchar", Order = 28), MaxLength(60)]
        public string DESC_REGRA_BASE { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_VENDA_FIDELIDADE", TypeName = "numeric", Order = 29), Precision(5), Scale(2)]
        public decimal? PREMIO_VENDA_FIDELIDADE { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_VENDA_FIDELIDADE", TypeName = "numeric", Order = 30), Precision(15), Scale(2)]
        public decimal? VALOR_VENDA_FIDELIDADE { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ID_MUNICIPIO", TypeName = "int", Order = 31)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GEO_MUNICIPIO")]
        public int? ID_MUNICIPIO { get; set; }

        /// <summary>
        /// Navigation properties are virtual so EF6 can create proxies that load them lazily and
        /// track changes. Each one is resolved from the matching foreign-key property above.
        /// </summary>
        public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
        /// <summary>
        /// Each InverseProperty names the reference on the child type that points back here, so EF
        /// pairs both ends as one relationship instead of adding a separate foreign key.
        /// </summary>
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_REGRA_META_SUPERAR> LJV_COMISSAO_REGRA_META_SUPERAR_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_REGRA_OPERACAO> LJV_COMISSAO_REGRA_OPERACAO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PROMOCAO> LJV_COMISSAO_REGRA_PROMOCAO_LISTA { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_BASE")]
        public virtual ICollection<LJV_COMISSAO_REGRA_TIPO_PGTO> LJV_COMISSAO_REGRA_TIPO_PGTO_LISTA { get; set; }
    }

    public class LJV_COMISSAO_REGRA_BASEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA_BASE>
    {
        /// <summary>
        /// Sets through the fluent API the same precision and scale the attributes declare. Without
        /// a precision setting, EF6 models a decimal as decimal(18,2), which can differ from the
        /// real column.
        /// </summary>
        public LJV_COMISSAO_REGRA_BASEConfiguration()
        {
            // IsOptional matches the nullable decimal? type, so each of these columns accepts
            // null. The two numbers are the total digits and the digits after the decimal point.
            this.Property(p => p.PORCENTAGEM_COMISSAO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_META_VENDEDOR).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_META_VENDEDOR_VALOR).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.META_VENDEDOR_SUPERAR).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_META_VENDEDOR_SUPERAR).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_META_LOJA).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_META_LOJA_VALOR).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.PREMIO_MINIMO_QTDE_CUPOM).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_MINIMO_VALOR_CUPOM).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.MINIMO_VALOR_CUPOM).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.PREMIO_TICKET_MEDIO_PERIODO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.VALOR_TICKET_MEDIO_PERIODO).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.FATOR_MULTIPLICADOR_PERC_DESCONTO).HasPrecision(3, 2).IsOptional();
            this.Property(p => p.PREMIO_VENDA_VALE_PRODUTO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.ADICIONAL_GOVERNO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.PREMIO_VENDA_FIDELIDADE).HasPrecision(5, 2).IsOptional();
            // Keep this list in step with the decimal properties above: a new decimal column needs
            // its own line here, with the precision its column actually has.
            this.Property(p => p.VALOR_VENDA_FIDELIDADE).HasPrecision(15, 2).IsOptional(); 
        }
    }
}
