/*
 * Maps one row of LX_LJV.LJV_CONDICAO_PAGAMENTO for Entity Framework code-first. Attributes bind
 * each primitive property to a column with a fixed type and position, and ForeignKey on each id
 * property names the navigation property it loads. LJV_CONDICAO_PAGAMENTO_PARCELA and
 * LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA point back to this row through ID_CONDICAO_PAGAMENTO.
 * LJV_CONDICAO_PAGAMENTOConfiguration adds the decimal precision of four of its columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// - Condição de pagamento de um venda
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LJV_CONDICAO_PAGAMENTO", Schema = "LX_LJV")]
    public class LJV_CONDICAO_PAGAMENTO : IBeltaro
    {
        #region Primitive Properties

        /// <summary>
        /// Every entity here carries ID_BELTARO as column order 0, ahead of its own key, because
        /// the class implements IBeltaro.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key: the database assigns the value on insert and EF writes it back into the
        /// entity after SaveChanges, so a value set here before insert is not the one stored.
        /// </summary>
        [Key]
        [Column("ID_CONDICAO_PAGAMENTO", Order = 1, TypeName = "int"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CONDICAO_PAGAMENTO { get; set; }

        /// <summary>
        /// ID_GPECON_FILTRO - 
        /// 
        /// Id do TBC_GRUPO_ECONOMICO
        /// </summary>
        [Column("ID_GPECON_FILTRO", Order = 2, TypeName = "int")]
        [ForeignKey("GPECON_FILTRO"), Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO { get; set; }

        /// <summary>
        /// Non-nullable foreign key, so every condition must reference a TBC_BANDEIRA_REDE row. The
        /// nullable keys at orders 2, 4 and 5 instead make their links optional.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int"), Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TBC_BANDEIRA_REDE"), Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        [Column("LX_ID_TIPO_PGTO", Order = 4, TypeName = "tinyint")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_TIPO_PGTO"), Precision(3)]
        public Nullable<byte> LX_ID_TIPO_PGTO { get; set; }

        [Column("ID_ADM_CARTAO", Order = 5, TypeName = "smallint")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_ADM_CARTAO"), Precision(5)]
        public Nullable<short> ID_ADM_CARTAO { get; set; }

        /// <summary>
        /// Fixed-length char(10), so a shorter code can be read back padded with trailing spaces.
        /// </summary>
        [Column("CODIGO_COND_PAGTO", Order = 6, TypeName = "char"), MaxLength(10)]
        public string CODIGO_COND_PAGTO { get; set; }

        /// <summary>
        /// AllowEmptyStrings keeps the column required while letting validation accept an empty
        /// description; null still fails.
        /// </summary>
        [Column("DESC_CONDICAO_PGTO", Order = 7, TypeName = "varchar"), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_CONDICAO_PGTO { get; set; }

        [Column("DATA_ATIVAR", Order = 8, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<System.DateTime> DATA_ATIVAR { get; set; }

        [Column("DATA_DESATIVAR", Order = 9, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<System.DateTime> DATA_DESATIVAR { get; set; }

        /// <summary>
        /// VALOR_MINIMO - 
        /// valor minimo da venda para que a condição válida
        /// </summary>
        [Column("VALOR_MINIMO", Order = 10, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_MINIMO { get; set; }

        /// <summary>
        /// numeric(14,2) leaves 12 digits before the point, so the largest value is
        /// 999999999999.99; VALOR_MINIMO has the same range.
        /// </summary>
        [Column("VALOR_MAXIMO", Order = 11, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_MAXIMO { get; set; }

        /// <summary>
        /// numeric(13,10) keeps 10 decimals and 3 integer digits, so 100 fits as 100.0000000000 but
        /// 1000 does not; TOLERANCIA_PORCENTAGEM has the same range.
        /// </summary>
        [Column("PORC_DESCONTO_TOTAL", Order = 12, TypeName = "numeric"), Precision(13), Scale(10)]
        public Nullable<decimal> PORC_DESCONTO_TOTAL { get; set; }

        [Column("DATA_CRIACAO", Order = 13, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<System.DateTime> DATA_CRIACAO { get; set; }

        [Column("PARCELAS_MINIMO", Order = 14, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELAS_MINIMO { get; set; }

        [Column("PARCELAS_MAXIMO", Order = 15, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELAS_MAXIMO { get; set; }

        [Column("PARCELAS_SUGESTAO", Order = 16, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELAS_SUGESTAO { get; set; }

        [Column("DIAS_VENCIMENTO", Order = 17, TypeName = "int")]
        public Nullable<int> DIAS_VENCIMENTO { get; set; }

        [Column("DIAS_ENTRE_PARCELAS", Order = 18, TypeName = "int")]
        public Nullable<int> DIAS_ENTRE_PARCELAS { get; set; }

        [Column("TOLERANCIA_VENCIMENTO", Order = 19, TypeName = "int")]
        public Nullable<int> TOLERANCIA_VENCIMENTO { get; set; }

        [Column("TOLERANCIA_PORCENTAGEM", Order = 20, TypeName = "numeric"), Precision(13), Scale(10)]
        public Nullable<decimal> TOLERANCIA_PORCENTAGEM { get; set; }

        /// <summary>
        /// tinyint maps to byte, so only 0 to 255 can be stored.
        /// </summary>
        [Column("DIA_VENCIMENTO_FIXO", Order = 21, TypeName = "tinyint")]
        public Nullable<byte> DIA_VENCIMENTO_FIXO { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These are virtual so EF6 proxies can lazy-load the related row. Each is tied to the id
        /// property whose ForeignKey attribute names it, for example LJV_TIPO_PGTO to
        /// LX_ID_TIPO_PGTO.
        /// </summary>
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        /// <summary>
        /// Named GPECON_FILTRO rather than after its type, which is why the ForeignKey attribute on
        /// ID_GPECON_FILTRO gives this name.
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO GPECON_FILTRO { get; set; }

        /// <summary>
        /// InverseProperty pairs each collection with the LJV_CONDICAO_PAGAMENTO reference on the
        /// child type, so EF builds one relationship per child. No constructor creates these
        /// collections, so on an instance made with new they stay null until assigned or loaded.
        /// </summary>
        [InverseProperty("LJV_CONDICAO_PAGAMENTO")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_PGTO> CRM_CARGA_LOJA_VENDA_PGTO_LISTA { get; set; }
        [InverseProperty("LJV_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; }
        [InverseProperty("LJV_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA_LISTA { get; set; }
        [InverseProperty("LJV_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LJV_CONDICAO_PAGAMENTO_PARCELA> LJV_CONDICAO_PAGAMENTO_PARCELA_LISTA { get; set; }
        [InverseProperty("LJV_CONDICAO_PAGAMENTO")]
        public virtual ICollection<LJV_OPERACAO_VENDA_COND_PGTO> LJV_OPERACAO_VENDA_COND_PGTO_LISTA { get; set; }
        #endregion

    }
}
