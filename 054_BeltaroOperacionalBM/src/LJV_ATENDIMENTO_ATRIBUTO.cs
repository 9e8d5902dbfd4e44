using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Armazena os valores dos atributos definidos na tabela LJV_TIPO_ATRIBUTO
    ///
    /// Mapped to table: [LX_LJV].[LJV_ATENDIMENTO_ATRIBUTO] AS TABLE
    /// </summary>

    // LX.Operacional.BM.LJV_ATENDIMENTO_ATRIBUTO
    [Table("LJV_ATENDIMENTO_ATRIBUTO", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class LJV_ATENDIMENTO_ATRIBUTO : IBeltaro
    {
        /// <summary>
        /// Chave externa
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ATRIBUTO].[ID_BELTARO] 
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0), Required, PrecisionAttribute(10)]
        public int ID_BELTARO { get; set; } // ID_BELTARO

        /// <summary>
        /// Chave da tabela 
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ATRIBUTO].[ID_ATENDIMENTO_ATRIBUTO] 
        /// </summary>
        [Key, Column("ID_ATENDIMENTO_ATRIBUTO", TypeName="bigint", Order=1), Required, Display(Name="Id Ljv Atendimento Atributo"), DatabaseGenerated(DatabaseGeneratedOption.None), PrecisionAttribute(19)]
        public long ID_ATENDIMENTO_ATRIBUTO { get; set; } // ID_ATENDIMENTO_ATRIBUTO (Primary key)

        /// <summary>
        /// Identificador do atendimento
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ATRIBUTO].[ID_ATENDIMENTO] 
        /// </summary>
        [Column("ID_ATENDIMENTO", TypeName="bigint", Order=2), Required, ForeignKey("LJV_ATENDIMENTO"), PrecisionAttribute(19)]
        public long ID_ATENDIMENTO { get; set; } // ID_ATENDIMENTO

        /// <summary>
        /// Tipo do valor armazenado da tabela LJV_ATENDIMENTO_ATRIBUTO.
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ATRIBUTO].[LX_TIPO_VALOR] 
        /// </summary>
        [Column("LX_TIPO_VALOR", TypeName="tinyint", Order=3), Required, FunctionalPoint("DomainName[LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO]"), PrecisionAttribute(3)]
        public byte LX_TIPO_VALOR { get; set; } // LX_TIPO_VALOR

        /// <summary>
        /// Valor do atributo
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ATRIBUTO].[VALOR_ATRIBUTO] 
        /// </summary>
        [Column("VALOR_ATRIBUTO", TypeName="varchar", Order=4), Required(AllowEmptyStrings=true), MaxLength(250)]
        public string VALOR_ATRIBUTO { get; set; } // VALOR_ATRIBUTO

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_ATRIBUTO_ITEM].[LJV_ATENDIMENTO] table 
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        /// <summary>
        /// Default constructor for LJV_ATENDIMENTO_ATRIBUTO
        /// </summary>
        public LJV_ATENDIMENTO_ATRIBUTO() 
        {

        }
    }

    /// <summary>
    /// Empty fluent configuration. Unlike the other entities here, the key ID_ATENDIMENTO_ATRIBUTO
    /// uses DatabaseGeneratedOption.None. The caller must set a unique value before insert. If it
    /// is left at 0, every new row has the same key, and a second insert in the same context or
    /// table fails.
    /// </summary>
    public class LJV_ATENDIMENTO_ATRIBUTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ATRIBUTO> {
        /// <summary>
        /// Each row holds one attribute value for a sale. ID_ATENDIMENTO is required and links the
        /// row to LJV_ATENDIMENTO. LX_TIPO_VALOR is a tinyint, range 0 to 255, taken from the
        /// domain LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO, and tells how VALOR_ATRIBUTO should be read.
        /// The value itself is always stored as text, required but possibly empty, up to 250
        /// characters. Numbers and dates must be turned into text before saving and parsed back
        /// after reading.
        /// </summary>
        public LJV_ATENDIMENTO_ATRIBUTOConfiguration() {

        }
    }
    // </Tabela[V_ATENDIMENTO_ATRIBUTO]>

}
