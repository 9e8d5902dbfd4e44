using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// Cadastro da Autorização de Venda por Loja.
    ///
    /// Mapped to table: [LX_LJV].[LJV_CANAL_VENDA_LOJA_AUTORIZACAO] AS TABLE
    /// </summary>

    // LX.Operacional.BM.LJV_CANAL_VENDA_LOJA_AUTORIZACAO
    [Table("LJV_CANAL_VENDA_LOJA_AUTORIZACAO", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class LJV_CANAL_VENDA_LOJA_AUTORIZACAO : IBeltaro, IGpecon {
        /// <summary>
        /// Default constructor for LJV_CANAL_VENDA_LOJA_AUTORIZACAO
        /// </summary>
        public LJV_CANAL_VENDA_LOJA_AUTORIZACAO() 
        {
            // A new authorisation always starts active. The column is a required bit, so the
            // default has to be set here, before insert, and not left to the database. The value
            // is still false even without this line, since that is the bool default.
            // ID_CANAL_VENDA_LOJA is required, so every authorisation belongs to one sales
            // channel. ID_LOJA may be null, in which case the record is not tied to a store.
            INATIVO = false;
        }

        /// <summary>
        /// Identificador do Cadastro da Autorização de Venda por Loja.
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO] 
        /// </summary>
        [Key, Column("ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO", TypeName="int", Order=0), Required, Display(Name="Id Ljv Canal Venda Loja Autorizacao"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO { get; set; } // ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO (Primary key)

        /// <summary>
        /// Identicador do Canal de venda Por loja, criado pela complexidade na obtenção dos dados como
        ///no Beltaro pois trata-se de uma lista.
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[ID_CANAL_VENDA_LOJA] 
        /// </summary>
        [Column("ID_CANAL_VENDA_LOJA", TypeName="int", Order=1), Required, Display(Name="Id Ljv Canal Venda Loja"), ForeignKey("LJV_CANAL_VENDA_LOJA")]
        public int ID_CANAL_VENDA_LOJA { get; set; } // ID_CANAL_VENDA_LOJA

        /// <summary>
        /// Id do Beltaro para Integração com o Beltaro Varejo Delos
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[ID_BELTARO] 
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=2), Required]
        public int ID_BELTARO { get; set; } // ID_BELTARO

        /// <summary>
        /// Inativação do registro
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[INATIVO] 
        /// </summary>
        [Column("INATIVO", TypeName="bit", Order=3), Required]
        public bool INATIVO { get; set; } // INATIVO

        /// <summary>
        /// Id do Grupo Econômico.
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[ID_GPECON] 
        /// </summary>
        [Column("ID_GPECON", TypeName="int", Order=4), Required, ForeignKey("TBC_GRUPO_ECONOMICO"), PrecisionAttribute(10)]
        public int ID_GPECON { get; set; } // ID_GPECON

        /// <summary>
        /// Id da Loja.
        ///
        /// Mapped from column: [LX_LJV].[V_CANAL_VENDA_LOJA_AUTORIZACAO].[ID_LOJA] 
        /// </summary>
        [Column("ID_LOJA", TypeName="int", Order=5), ForeignKey("LJV_LOJA")]
        public Nullable<int> ID_LOJA { get; set; } // ID_LOJA

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_DESCONTO].[TBC_GRUPO_ECONOMICO] table
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_DESCONTO].[LJV_LOJA] table
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_PER_VENDA_PDD].[LJV_CANAL_VENDA_LOJA] table
        /// </summary>
        public virtual LJV_CANAL_VENDA_LOJA LJV_CANAL_VENDA_LOJA { get; set; }
    }

    /// <summary>
    /// Empty fluent configuration. The authorisation's links to TBC_GRUPO_ECONOMICO, LJV_LOJA and
    /// LJV_CANAL_VENDA_LOJA are all declared by ForeignKey attributes, and each attribute names its
    /// navigation property. Renaming a navigation without updating the string in its attribute
    /// makes EF fail while it builds the model.
    /// </summary>
    public class LJV_CANAL_VENDA_LOJA_AUTORIZACAOConfiguration : EntityTypeConfiguration<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> {
        /// <summary>
        /// The nullable ID_LOJA makes the LJV_LOJA link optional. ID_GPECON and ID_CANAL_VENDA_LOJA
        /// are required links. The identity key, ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO, is assigned
        /// by the database.
        /// </summary>
        public LJV_CANAL_VENDA_LOJA_AUTORIZACAOConfiguration() {
        }
    }

    // </Tabela[V_CANAL_VENDA_LOJA_AUTORIZACAO]>
}
