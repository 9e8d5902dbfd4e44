using System;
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
    /// Holds one instalment of a payment condition, with its due offset and its share of the total.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LJV_CONDICAO_PAGAMENTO_PARCELA", Schema = "LX_LJV")]
    public class LJV_CONDICAO_PAGAMENTO_PARCELA : IBeltaro
    {
        #region Primitive Properties

        /// <summary>
        /// ID_BELTARO comes first, followed by the identity key.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_CONDICAO_PAGAMENTO_PARCELA", Order = 1, TypeName = "int"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }

        /// <summary>
        /// Required, so every instalment must belong to exactly one LJV_CONDICAO_PAGAMENTO.
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO", Order = 2, TypeName = "int"), Required]
        [ForeignKey("LJV_CONDICAO_PAGAMENTO")]
        public int ID_CONDICAO_PAGAMENTO { get; set; }

        /// <summary>
        /// PARCELA - Quantidade de parcelas da condição para pagamento. EX: À vista = 1, 2x = 2, 5x = 5
        /// 
        /// </summary>
        [Column("PARCELA", Order = 3, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELA { get; set; }

        /// <summary>
        /// DIAS_DA_DATA - Quantidade de dias entre data atual da venda e data do vencimento.
        /// 
        /// </summary>
        [Column("DIAS_DA_DATA", Order = 4, TypeName = "int")]
        public Nullable<int> DIAS_DA_DATA { get; set; }

        /// <summary>
        /// PORCENTAGEM - Porcentagem da parcela em relação total
        /// </summary>
        [Column("PORCENTAGEM", Order = 5, TypeName = "numeric"), Required, Precision(13), Scale(10)]
        public decimal PORCENTAGEM { get; set; }

        /// <summary>
        /// Per-instalment payment type and card administrator. Both are nullable and separate from
        /// the same columns on the parent condition.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 6, TypeName = "tinyint")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_TIPO_PGTO"), Precision(3)]
        public Nullable<byte> LX_ID_TIPO_PGTO { get; set; }

        /// <summary>
        /// smallint, holding values from -32768 to 32767.
        /// </summary>
        [Column("ID_ADM_CARTAO", Order = 7, TypeName = "smallint")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_ADM_CARTAO"), Precision(5)]
        public Nullable<short> ID_ADM_CARTAO { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These navigations are virtual so that they can be loaded lazily.
        /// </summary>
        public virtual LJV_CONDICAO_PAGAMENTO LJV_CONDICAO_PAGAMENTO { get; set; }
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }

        #endregion

    }
}
