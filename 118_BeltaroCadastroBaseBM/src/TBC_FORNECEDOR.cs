/*
 * Maps LX_TBC.TBC_FORNECEDOR for Entity Framework as an extension of a TBC_PFJ row, sharing its
 * primary key the same way TBC_FILIAL and TBC_CLIENTE_ATACADO do. There are optional keys to
 * TCS_MOEDA_INDICADOR, LNF_CONDICAO_PAGAMENTO and MVD_DOCUMENTO_CLASSE. Each of them pairs with a
 * navigation that stays null while the key is null.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_FORNECEDOR as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_FORNECEDOR.cs.
    /// </summary>
    [Table("TBC_FORNECEDOR", Schema="LX_TBC")]
    public partial class TBC_FORNECEDOR : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required()]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The key is not generated: it must equal an existing TBC_PFJ.ID_PFJ, so there can be at
        /// most one TBC_FORNECEDOR for each TBC_PFJ.
        /// </summary>
        [Key]
        [Column("ID_FORNECEDOR", Order = 1, TypeName = "int"), Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("TBC_PFJ")]
        public int ID_FORNECEDOR { get; set; }
        [Column("CODIGO_FORNECEDOR", Order = 2, TypeName = "char"), MaxLength(18)]
        public string CODIGO_FORNECEDOR { get; set; }
        [Column("NOME_FORNECEDOR", Order = 3, TypeName = "varchar"), MaxLength(60)]
        public string NOME_FORNECEDOR { get; set; }
        [Column("ID_MOEDA_INDICADOR", Order = 4, TypeName = "smallint")]
        [ForeignKey("TCS_MOEDA_INDICADOR")]
        public Int16? ID_MOEDA_INDICADOR { get; set; }
        [Column("ID_CONDICAO_PAGAMENTO", Order = 5, TypeName = "int")]
        [ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        public int? ID_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// It is nullable and has no ForeignKey or navigation, so it is stored as a plain number
        /// and the model enforces no relationship for it.
        /// </summary>
        [Column("ID_TAB_PRECO", Order = 6, TypeName = "int")]
        public int? ID_TAB_PRECO { get; set; }
        [Column("INDICA_LICENCIADO", Order = 7, TypeName = "bit"), Required()]
        public Boolean INDICA_LICENCIADO { get; set; }
        /// <summary>
        /// Here the column is stored as smallint (Int16). TBC_CLIENTE_ATACADO maps its own
        /// LX_TIPO_FRETE column as an int property named LX_MODALIDADE_FRETE, so code that moves
        /// values between the two needs a cast.
        /// </summary>
        [Column("LX_TIPO_FRETE", Order = 8, TypeName = "smallint"), Required()]
        public Int16 LX_TIPO_FRETE { get; set; }
        [Column("INATIVO", Order = 9, TypeName = "bit"), Required()]
        public Boolean INATIVO { get; set; }
        [Column("INDICA_FORNECEDOR_PRODUTOS", Order = 10, TypeName = "bit"), Required()]
        public Boolean INDICA_FORNECEDOR_PRODUTOS { get; set; }
        [Column("ID_DOCUMENTO_CLASSE", Order = 11, TypeName = "int")]
        [Display(Name="Id Documento Classe")]
        [ForeignKey("MVD_DOCUMENTO_CLASSE")]
        public int? ID_DOCUMENTO_CLASSE { get; set; }

        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }
        public virtual MVD_DOCUMENTO_CLASSE MVD_DOCUMENTO_CLASSE { get; set; }
    }
}
