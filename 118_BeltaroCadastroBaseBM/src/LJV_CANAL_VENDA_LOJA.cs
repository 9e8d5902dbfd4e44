using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    [Table("LJV_CANAL_VENDA_LOJA", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class LJV_CANAL_VENDA_LOJA : IBeltaro {
        /// <summary>
        /// Chave externa
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[ID_BELTARO] 
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0), Required]
        public int ID_BELTARO { get; set; } // ID_BELTARO

        /// <summary>
        /// Chave primária
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[ID_CANAL_VENDA_LOJA] 
        /// </summary>
        [Key, Column("ID_CANAL_VENDA_LOJA", TypeName="int", Order=1), Required, Display(Name="Id Ljv Canal Venda Loja"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CANAL_VENDA_LOJA { get; set; } // ID_CANAL_VENDA_LOJA (Primary key)

        /// <summary>
        /// Decrição do canal de venda
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[DESC_CANAL_VENDA] 
        /// </summary>
        [Column("DESC_CANAL_VENDA", TypeName="varchar", Order=2), Required(AllowEmptyStrings=true), MaxLength(50)]
        public string DESC_CANAL_VENDA { get; set; } // DESC_CANAL_VENDA

        /// <summary>
        /// Inativação do registro
        ///         0 - Registro ativo,
        ///         1 - Registro inativo
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[INATIVO] 
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=3), Required, PrecisionAttribute(1)]
        public bool INATIVO { get; set; } // INATIVO

        /// <summary>
        /// Codigo da origem da venda
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[COD_ORIGEM_VENDA_LOJA] 
        /// </summary>
        [Column("COD_ORIGEM_VENDA_LOJA", TypeName="int", Order=4), Required]
        public int COD_ORIGEM_VENDA_LOJA { get; set; } // COD_ORIGEM_VENDA_LOJA

        /// <summary>
        /// Descrição do status da regra.
        /// 
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA].[STATUS] 
        /// </summary>
        [Column("STATUS", TypeName="smallint", Order=5), Required]
        public short STATUS { get; set; } // STATUS



        /// <summary>
        /// Default constructor for LJV_CANAL_VENDA_LOJA
        /// </summary>
        public LJV_CANAL_VENDA_LOJA()
        {
        }
    }
}
