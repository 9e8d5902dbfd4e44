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
    /// Registro de atendimentos pendentes de documento fiscal para transdesk pdv
    ///
    /// Mapped to table: [LX_LJV].[LJV_ATENDIMENTO_PENDENTE] AS TABLE
    /// </summary>

    // LX.Operacional.BM.LJV_ATENDIMENTO_PENDENTE
    [Table("LJV_ATENDIMENTO_PENDENTE", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class LJV_ATENDIMENTO_PENDENTE : IBeltaro, IGpecon {
        /// <summary>
        /// Id do atendimento pendente gerado pela integração transdesk pdv
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[ID_ATENDIMENTO_PENDENTE] 
        /// </summary>
        [Key, Column("ID_ATENDIMENTO_PENDENTE", TypeName="bigint", Order=0), Required, Display(Name="Id Ljv Atendimento Pendente"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_ATENDIMENTO_PENDENTE { get; set; } // ID_ATENDIMENTO_PENDENTE (Primary key)

        /// <summary>
        /// Id da loja
        ///      Para cada entidade comercial pode existir muitas filiais, 
        ///      e cada filial pode ter muitas lojas
        ///      As solicitações são da filial e não da entidade comercial. Sendo assim os campos serão mapeados para marcar as informações da loja da filial.
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[ID_LOJA] 
        /// </summary>
        [Column("ID_LOJA", TypeName="int", Order=1), Required, ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; } // ID_LOJA

        /// <summary>
        /// Id da loja no beltaro pdv
        ///      De/Para de loja da filial do beltaro pdv e filial da central de atendimentos
        ///      Para cada entidade comercial pode existir muitas filiais, 
        ///      e cada filial pode ter muitas lojas
        ///      As solicitações são da filial e não da entidade comercial. Sendo assim os campos serão mapeados para marcar as informações da loja da filial.
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[ID_FILIAL_PFJ] 
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName="int", Order=2), Required, ForeignKey("TBC_FILIAL"), PrecisionAttribute(10)]
        public int ID_FILIAL_PFJ { get; set; } // ID_FILIAL_PFJ

        /// <summary>
        /// Id do beltaro
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[ID_BELTARO] 
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=3), Required]
        public int ID_BELTARO { get; set; } // ID_BELTARO

        /// <summary>
        /// Codigo da Pfj
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[CODIGO_PFJ] 
        /// </summary>
        [Column("CODIGO_PFJ", TypeName="varchar", Order=4), MaxLength(18)]
        public string CODIGO_PFJ { get; set; } // CODIGO_PFJ

        /// <summary>
        /// Cpf ou Cnpj
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[CNPJ_CPF] 
        /// </summary>
        [Column("CNPJ_CPF", TypeName="varchar", Order=5), MaxLength(20)]
        public string CNPJ_CPF { get; set; } // CNPJ_CPF

        /// <summary>
        /// Chave da Notfa Fiscal Eletrônica (NFe) ou Nota Fiscal Eletrônica para Consumidor Final (NFCe)
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[NF_DANFE_CHAVE] 
        /// </summary>
        [Column("NF_DANFE_CHAVE", TypeName="varchar", Order=6), MaxLength(50)]
        public string NF_DANFE_CHAVE { get; set; } // NF_DANFE_CHAVE

        /// <summary>
        /// Número da Notfa Fiscal Eletrônica (NFe) ou Nota Fiscal Eletrônica para Consumidor Final (NFCe)
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[NF_NUMERO] 
        /// </summary>
        [Column("NF_NUMERO", TypeName="bigint", Order=7)]
        public Nullable<long> NF_NUMERO { get; set; } // NF_NUMERO

        /// <summary>
        /// Série da Notfa Fiscal Eletrônica (NFe) ou Nota Fiscal Eletrônica para Consumidor Final (NFCe)
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[NF_SERIE] 
        /// </summary>
        [Column("NF_SERIE", TypeName="varchar", Order=8), MaxLength(5)]
        public string NF_SERIE { get; set; } // NF_SERIE

        /// <summary>
        /// Data da emissão da Nota Fiscal
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[DATA_EMISSAO] 
        /// </summary>
        [Column("DATA_EMISSAO", TypeName="datetime", Order=9)]
        public Nullable<System.DateTime> DATA_EMISSAO { get; set; } // DATA_EMISSAO

        /// <summary>
        /// Tipo da Nota Fiscal
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[TIPO_DOCUMENTO] 
        /// </summary>
        [Column("TIPO_DOCUMENTO", TypeName="tinyint", Order=10)]
        public Nullable<byte> TIPO_DOCUMENTO { get; set; } // TIPO_DOCUMENTO

        /// <summary>
        /// Se a NF foi integrada para documento fiscal do delos
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[REGISTRO_INTEGRADO] 
        /// </summary>
        [Column("REGISTRO_INTEGRADO", TypeName="bit", Order=11)]
        public Nullable<bool> REGISTRO_INTEGRADO { get; set; } // REGISTRO_INTEGRADO

        /// <summary>
        /// Data hora de quando recebe o retorno de nfce autorizado na sefaz
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[DATA_HORA_AUTORIZACAO] 
        /// </summary>
        [Column("DATA_HORA_AUTORIZACAO", TypeName="datetime", Order=12)]
        public Nullable<System.DateTime> DATA_HORA_AUTORIZACAO { get; set; } // DATA_HORA_AUTORIZACAO

        /// <summary>
        /// Data hora de quando recebe o retorno de nfce cancelado na sefaz
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[DATA_HORA_CANCELAMENTO] 
        /// </summary>
        [Column("DATA_HORA_CANCELAMENTO", TypeName="datetime", Order=13)]
        public Nullable<System.DateTime> DATA_HORA_CANCELAMENTO { get; set; } // DATA_HORA_CANCELAMENTO

        /// <summary>
        /// Status da NFCe
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[STATUS_NF] 
        /// </summary>
        [Column("STATUS_NF", TypeName="varchar", Order=14), MaxLength(20)]
        public string STATUS_NF { get; set; } // STATUS_NF

        /// <summary>
        /// Data hora de quando recebe o retorno do delos
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[DATA_HORA_INTEGRACAO] 
        /// </summary>
        [Column("DATA_HORA_INTEGRACAO", TypeName="datetime", Order=15)]
        public Nullable<System.DateTime> DATA_HORA_INTEGRACAO { get; set; } // DATA_HORA_INTEGRACAO

        /// <summary>
        /// Id de grupo econômico
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[ID_GPECON] 
        /// </summary>
        [Column("ID_GPECON", TypeName="int", Order=16), Required, ForeignKey("TBC_GRUPO_ECONOMICO"), PrecisionAttribute(10)]
        public int ID_GPECON { get; set; } // ID_GPECON

        /// <summary>
        /// Codigo do modelo fiscal
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_PENDENTE].[COD_MODELO_FISCAL] 
        /// </summary>
        [Column("COD_MODELO_FISCAL", TypeName="varchar", Order=17), Required(AllowEmptyStrings=true), MaxLength(2)]
        public string COD_MODELO_FISCAL { get; set; } // COD_MODELO_FISCAL

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_PENDENTE].[TBC_FILIAL] table
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_PENDENTE].[TBC_GRUPO_ECONOMICO] table
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_PENDENTE].[LJV_LOJA] table
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary>
        /// Default constructor for LJV_ATENDIMENTO_PENDENTE
        /// </summary>
        public LJV_ATENDIMENTO_PENDENTE()
        {
        }
    }

    /// <summary>
    /// Empty fluent configuration. Everything about the sale waiting for a fiscal document is
    /// declared by attributes on the entity. The identity key is ID_ATENDIMENTO_PENDENTE. ID_LOJA,
    /// ID_FILIAL_PFJ and ID_GPECON are all required and act as foreign keys, to LJV_LOJA,
    /// TBC_FILIAL and TBC_GRUPO_ECONOMICO. So a pending record can only be saved when the store,
    /// the branch and the economic group all already exist. The ForeignKey strings must keep
    /// matching the navigation property names.
    /// </summary>
    public class LJV_ATENDIMENTO_PENDENTEConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_PENDENTE> {
        /// <summary>
        /// The fiscal fields are all nullable: NF_DANFE_CHAVE up to 50 characters, NF_NUMERO,
        /// NF_SERIE up to 5, DATA_EMISSAO, TIPO_DOCUMENTO, REGISTRO_INTEGRADO and the three
        /// authorisation, cancellation and integration timestamps. A row can therefore be stored
        /// before any fiscal document exists and be filled in later. A null REGISTRO_INTEGRADO is a
        /// third state, separate from false, and a check for true or false has to handle it. The
        /// timestamps are SQL datetime, which holds nothing before the year 1753, so
        /// DateTime.MinValue cannot be saved. Its precision is about 3.33 ms, so stored values can
        /// differ slightly from the ones set in memory. COD_MODELO_FISCAL is required but may be
        /// empty, up to 2 characters. STATUS_NF is free text up to 20 characters.
        /// </summary>
        public LJV_ATENDIMENTO_PENDENTEConfiguration() {
        }
    }
    // </Tabela[V_ATENDIMENTO_PENDENTE]>
}
