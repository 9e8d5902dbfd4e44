using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// Cadatro da tabela de canal de venda
    ///
    /// Mapped to table: [LX_LJV].[LJV_CANAL_VENDA_LOJA] AS TABLE
    /// </summary>

    // LX.Operacional.BM.LJV_CANAL_VENDA_LOJA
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
        /// Backing field for Navigation Property LJV_CANAL_VENDA_LOJA.LJV_ATENDIMENTO_LISTA
        /// </summary>
        private ICollection<LJV_ATENDIMENTO> _LJV_ATENDIMENTO_LISTA;

        /// <summary>
        /// This property maps the collection of foreign keys that point to this object from the [LX_LJV].[V_ATENDIMENTO_PER_VENDA_PDD].[LJV_CANAL_VENDA_LOJA] table
        /// </summary>
        [InverseProperty("LJV_CANAL_VENDA_LOJA")]
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get { return _LJV_ATENDIMENTO_LISTA; } set { _LJV_ATENDIMENTO_LISTA = value; } }

        /// <summary>
        /// Backing field for Navigation Property LJV_CANAL_VENDA_LOJA.LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA
        /// </summary>
        private ICollection<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> _LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA;

        /// <summary>
        /// This property maps the collection of foreign keys that point to this object from the [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[LJV_CANAL_VENDA_LOJA] table
        /// </summary>
        [InverseProperty("LJV_CANAL_VENDA_LOJA")]
        public virtual ICollection<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA { get { return _LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA; } set { _LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA = value; } }

        /// <summary>
        /// Default constructor for LJV_CANAL_VENDA_LOJA
        /// </summary>
        public LJV_CANAL_VENDA_LOJA()
        {
        }
    }

    /// <summary>
    /// Empty fluent configuration. Keys, lengths and links for the sales channel come only from the
    /// attributes on LJV_CANAL_VENDA_LOJA. The key, ID_CANAL_VENDA_LOJA, is an identity, and
    /// ID_BELTARO is a separate required int that is not part of the key.
    /// </summary>
    public class LJV_CANAL_VENDA_LOJAConfiguration : EntityTypeConfiguration<LJV_CANAL_VENDA_LOJA> {
        /// <summary>
        /// Both collections, LJV_ATENDIMENTO_LISTA and LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA, are
        /// paired through InverseProperty with a navigation named LJV_CANAL_VENDA_LOJA on the other
        /// side. Renaming that navigation on either entity breaks the pairing, and EF would then
        /// model an extra relationship. The constructor leaves the backing fields null, so a
        /// channel built in code has null lists until EF loads them or the caller assigns them.
        /// DESC_CANAL_VENDA is required but may be empty, up to 50 characters. INATIVO is true for
        /// an inactive record.
        /// </summary>
        public LJV_CANAL_VENDA_LOJAConfiguration() {
        }
    }
    // </Tabela[V_CANAL_VENDA_LOJA]>
}
