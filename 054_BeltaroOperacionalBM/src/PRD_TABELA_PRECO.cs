/*
 * Maps LX_PRD.PRD_TABELA_PRECO to an EF6 entity whose rows belong to one PRD_TABELA_PRECO_GRUPO
 * and one TCS_MOEDA_INDICADOR. A row may also point at other rows of the same table twice, through
 * TAB_PRECO_CUSTO and TAB_PRECO_BASE. Many other entities reach a row through a PRD_TABELA_PRECO
 * navigation, and each such collection here is paired with it by InverseProperty. The
 * configuration class sets precision only for the two decimal columns; the rest of the mapping
 * comes from attributes.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{    
    [Audit(AuditType.AllPropertiesWithHistory)]
    [Table("PRD_TABELA_PRECO", Schema = "LX_PRD")]
    public class PRD_TABELA_PRECO : IBeltaro
    {
        #region Membros Comuns

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Membros Comuns

        #region Membros Publicos

        /// <summary>
        /// Identity key, assigned by the database on insert and read back by EF after SaveChanges.
        /// </summary>
        [Key, Column("ID_TAB_PRECO", Order = 1, TypeName = "int"), DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        [Required]
        [Precision(10)]
        public int ID_TAB_PRECO { get; set; }

        /// <summary>
        /// smallint maps to short, so ids above 32767 cannot be held.
        /// </summary>
        [Column("ID_MOEDA_INDICADOR", Order = 2, TypeName = "smallint")]
        [Required]
        [ForeignKey("TCS_MOEDA_INDICADOR")]
        [Precision(5)]
        public short ID_MOEDA_INDICADOR { get; set; }

        /// <summary>
        /// Both self-references are nullable, so a table may have no cost table and no base table.
        /// </summary>
        [Column("ID_TAB_PRECO_CUSTO", Order = 3, TypeName = "int")]
        [ForeignKey("TAB_PRECO_CUSTO")]
        [Precision(10)]
        public int? ID_TAB_PRECO_CUSTO { get; set; }

        [Column("ID_TAB_PRECO_BASE", Order = 4, TypeName = "int")]
        [ForeignKey("TAB_PRECO_BASE")]
        [Precision(10)]
        public int? ID_TAB_PRECO_BASE { get; set; }

        /// <summary>
        /// AllowEmptyStrings makes validation accept "" while still rejecting null. MaxLength(15)
        /// is checked by EF validation when it is on, so a 16-character code makes SaveChanges
        /// fail.
        /// </summary>
        [Column("COD_TABELA_PRECO", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] 
        [MaxLength(15)]
        public string COD_TABELA_PRECO { get; set; }

        [Column("DESC_TABELA_PRECO", Order = 6, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] 
        [MaxLength(25)]
        public string DESC_TABELA_PRECO { get; set; }

        /// <summary>
        /// tinyint maps to byte, range 0 to 255.
        /// </summary>
        [Column("LX_TIPO_PRECO", Order = 7, TypeName = "tinyint")] 
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_PRECO]")]
        public byte LX_TIPO_PRECO { get; set; }

        /// <summary>
        /// Must be set before saving: SQL Server datetime starts in 1753, so an unset DateTime,
        /// which is year 1, cannot be stored.
        /// </summary>
        [Column("DATA_CRIACAO", Order = 8, TypeName = "datetime")] 
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CRIACAO { get; set; }

        [Column("INATIVO", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        
        [Column("MARKUP_PADRAO", Order = 10, TypeName = "numeric")]
        [Required]
        [Precision(8)]
        [Scale(2)]
        public decimal MARKUP_PADRAO { get; set; }
        
        /// <summary>
        /// numeric(13,10) allows values up to 999.9999999999, and null is allowed.
        /// </summary>
        [Column("FATOR_PRECO_TAB_ORIGEM", Order = 11, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public decimal? FATOR_PRECO_TAB_ORIGEM { get; set; }

        /// <summary>
        /// There is no Required attribute and the type is varchar(max), so the column is nullable
        /// and has no length limit.
        /// </summary>
        [Column("OBS", Order = 12, TypeName = "varchar(max)")]         
        public string OBS { get; set; }

        [Column("ID_GRUPO_TAB_PRECO", Order = 13, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_TABELA_PRECO_GRUPO")]
        [Precision(10)]
        public int ID_GRUPO_TAB_PRECO { get; set; }

        [Column("ID_BANDEIRA_REDE", Order = 14, TypeName = "int")]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE { get; set; }

        #endregion Membros Publicos   

        #region "Navigation Properties"

        public virtual PRD_TABELA_PRECO_GRUPO PRD_TABELA_PRECO_GRUPO { get; set; }
        
        /// <summary>
        /// Two navigations point to this same type. The ForeignKey attributes on ID_TAB_PRECO_CUSTO
        /// and ID_TAB_PRECO_BASE decide which id feeds which, and the InverseProperty lists further
        /// down pair each navigation with its reverse.
        /// </summary>
        public virtual PRD_TABELA_PRECO TAB_PRECO_CUSTO { get; set; }

        public virtual PRD_TABELA_PRECO TAB_PRECO_BASE { get; set; }

        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<CRM_CARGA_LOJA_VENDA> CRM_CARGA_LOJA_VENDA_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<GALRALIO_PEDIDO> GALRALIO_PEDIDO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<LJV_OPERACAO_VENDA> LJV_OPERACAO_VENDA_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_REMARCACAO> PRD_REMARCACAO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_REMARCACAO_STG> PRD_REMARCACAO_STG_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_SKU_LIMITE_DESCONTO> PRD_SKU_LIMITE_DESCONTO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<PRD_SKU_PRECO_STK> PRD_SKU_PRECO_STK_LISTA { get; set; }
        
        /// <summary>
        /// Holds the rows whose TAB_PRECO_BASE is this row; the next list holds the rows that use
        /// it as TAB_PRECO_CUSTO.
        /// </summary>
        [InverseProperty("TAB_PRECO_BASE")] 
        public virtual ICollection<PRD_TABELA_PRECO> TAB_PRECO_BASE_LISTA { get; set; }
        
        [InverseProperty("TAB_PRECO_CUSTO")] 
        public virtual ICollection<PRD_TABELA_PRECO> TAB_PRECO_CUSTO_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO")] 
        public virtual ICollection<STK_ROMANEIO> STK_ROMANEIO_LISTA { get; set; }

        #endregion "Navigation Properties"


    }

    public class PRD_TABELA_PRECOConfiguration : EntityTypeConfiguration<PRD_TABELA_PRECO> 
    {
        public PRD_TABELA_PRECOConfiguration()
        { 
            // Only these two decimals get fluent precision. Without it EF6 would model them as
            // (18,2), and FATOR_PRECO_TAB_ORIGEM would lose eight of its ten decimals.
            Property(p => p.MARKUP_PADRAO).HasPrecision(8,2); 

            Property(p => p.FATOR_PRECO_TAB_ORIGEM).IsOptional().HasPrecision(13,10); 
        }
    }
}
