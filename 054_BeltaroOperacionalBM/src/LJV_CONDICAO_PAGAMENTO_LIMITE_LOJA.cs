/*
 * Maps LX_LJV.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA: value and installment limits for a payment
 * condition, optionally tied to one store. Each row points to its LJV_CONDICAO_PAGAMENTO through
 * the required ID_CONDICAO_PAGAMENTO, and the parent's LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA_LISTA
 * collects these rows. Each row also points to a TBC_GRUPO_ECONOMICO through ID_GPECON. The two
 * value columns take their precision from LJV_CONDICAO_PAGAMENTO_LIMITE_LOJAConfiguration.
 */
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
    [Audit(AuditType.None)]
    [Table("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", Schema = "LX_LJV")]
    public class LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA : IBeltaro, IGpecon
    {
        #region Primitive Properties

        /// <summary>
        /// ID_BELTARO comes first here, with ID_GPECON at order 1 and the key at order 2.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_GPECON - 
        /// 
        /// Id do TBC_GRUPO_ECONOMICO
        /// </summary>
        [Column("ID_GPECON", Order = 1, TypeName = "int"), Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO"), Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Identity key assigned by the database on insert; Display gives the label used for it in
        /// UI and validation messages.
        /// </summary>
        [Key]
        [Column("ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", Order = 2, TypeName = "int"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Ljv Condicao Pagamento Limite Loja")]
        public int ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA { get; set; }

        /// <summary>
        /// Required int, so each limit row belongs to exactly one payment condition.
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO", Order = 3, TypeName = "int"), Required]
        [ForeignKey("LJV_CONDICAO_PAGAMENTO")]
        public int ID_CONDICAO_PAGAMENTO { get; set; }

        /// <summary>
        /// Nullable, so the store link is optional: a row with a null ID_LOJA references no
        /// LJV_LOJA.
        /// </summary>
        [Column("ID_LOJA", Order = 4, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
        public Nullable<int> ID_LOJA { get; set; }

        /// <summary>
        /// VALOR_MINIMO - 
        /// 
        /// valor minimo da venda para que a condição válida
        /// </summary>
        [Column("VALOR_MINIMO", Order = 5, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_MINIMO { get; set; }

        /// <summary>
        /// Same numeric(14,2) range as VALOR_MAXIMO on the parent condition, so a parent value fits
        /// here unchanged.
        /// </summary>
        [Column("VALOR_MAXIMO", Order = 6, TypeName = "numeric"), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_MAXIMO { get; set; }

        /// <summary>
        /// smallint, mapped to short, so installment limits range from -32768 to 32767.
        /// </summary>
        [Column("PARCELAS_MINIMO", Order = 7, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELAS_MINIMO { get; set; }

        [Column("PARCELAS_MAXIMO", Order = 8, TypeName = "smallint"), Precision(5)]
        public Nullable<short> PARCELAS_MAXIMO { get; set; }

        /// <summary>
        /// INATIVO - Desativa regra de limite. Se estiiver inativo, ignora esse limite 0 = ativo, 1 = inativo.
        /// 
        /// </summary>
        [Column("INATIVO", Order = 9, TypeName = "bit"), Required, Precision(1)]
        public bool INATIVO { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These are virtual so EF6 proxies can lazy-load the related row. Each is bound to its id
        /// property by that property's ForeignKey attribute.
        /// </summary>
        public virtual LJV_CONDICAO_PAGAMENTO LJV_CONDICAO_PAGAMENTO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set;}
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        #endregion

    }
}
