/*
 * Maps one romaneio row of LX_STK.STK_ROMANEIO to an Entity Framework entity whose scalar
 * properties carry the column, key and foreign key attributes. Each foreign key property names its
 * navigation property through ForeignKey, and each collection names the matching navigation on the
 * other type through InverseProperty. That pairing is how EF tells apart the several links to the
 * same table. A romaneio can point to an origin romaneio of its own type, and the configuration
 * class adds nothing beyond the attributes.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// The primary key is ID_STK_ROMANEIO, which the database generates on insert, so it stays 0 on
    /// a new instance until SaveChanges writes the row. ID_BELTARO and ID_GPECON are plain required
    /// columns placed ahead of it in column order.
    /// </summary>
    [Audit]
    [Table("STK_ROMANEIO", Schema = "LX_STK")]
    public class STK_ROMANEIO : IBeltaro
    {
        /// <summary>
        /// Id Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Id Gpecon
        /// </summary>
        [Column("ID_GPECON", TypeName = "int", Order = 1)]
        [Required, ForeignKey("TBC_GRUPO_ECONOMICO"), Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 2)]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Stk Romaneio")]
        public long ID_STK_ROMANEIO { get; set; }

        /// <summary>
        /// Id Mvd Documento
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 3)]
        [Required, Display(Name = "Id Mvd Documento"), ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Número do Romaneio
        /// </summary>
        [Column("NUMERO_ROMANEIO", TypeName = "int", Order = 4)]
        [Required]
        public int NUMERO_ROMANEIO { get; set; }

        /// <summary>
        /// Id Pessoa Física / Jurídica 
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
        [Required, ForeignKey("TBC_FILIAL"), Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// Id Ljv Prv Loja
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 6)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        /// <summary>
        /// Id Lcf Operacao Finalidade
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 7)]
        [Required, ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Id Prd_Tabela_Preco
        /// </summary>
        [Column("ID_TAB_PRECO", TypeName = "int", Order = 8)]
        [ForeignKey("PRD_TABELA_PRECO"), Precision(10)]
        public int? ID_TAB_PRECO { get; set; }

        /// <summary>
        /// Data Romaneio
        /// </summary>
        [Column("DATA_ROMANEIO", TypeName = "datetime", Order = 9)]
        [Required]
        public DateTime DATA_ROMANEIO { get; set; }

        /// <summary>
        /// Data Movimento
        /// </summary>
        [Column("DATA_STK_MOV", TypeName = "datetime", Order = 10)]
        [Required]
        public DateTime DATA_STK_MOV { get; set; }

        /// <summary>
        /// Domínio: LX_STATUS_ROMANEIO
        /// </summary>
        [Column("LX_STATUS_ROMANEIO", TypeName = "int", Order = 11)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_ROMANEIO]")]
        public int LX_STATUS_ROMANEIO { get; set; }

        /// <summary>
        /// Id Stk Romaneio Origem
        /// </summary>
        [Column("ID_STK_ROMANEIO_ORIGEM", TypeName = "bigint", Order = 12)]
        [Display(Name = "Id Stk Romaneio"), ForeignKey("STK_ROMANEIO1")]
        public long? ID_STK_ROMANEIO_ORIGEM { get; set; }

        /// <summary>
        /// Id Filial Destino
        /// </summary>
        [Column("ID_FILIAL_PFJ_DESTINO", TypeName = "int", Order = 13)]
        [ForeignKey("TBC_FILIAL1"), Precision(10)]
        public int? ID_FILIAL_PFJ_DESTINO { get; set; }

        /// <summary>
        /// Id Ljv Prv Loja Destino
        /// </summary>
        [Column("ID_LOJA_DESTINO", TypeName = "int", Order = 14)]
        [ForeignKey("LJV_LOJA1")]
        public int? ID_LOJA_DESTINO { get; set; }

        /// <summary>
        /// Status Documento
        /// Domínio: LX_STATUS_DOCUMENTO_ROMANEIO
        /// </summary>
        [Column("LX_STATUS_DOCUMENTO", TypeName = "int", Order = 15)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_DOCUMENTO_ROMANEIO]")]
        public int LX_STATUS_DOCUMENTO { get; set; }
        /// <summary>
        /// NF Gerada
        /// </summary>
        [Column("INDICA_NF_GERA", TypeName = "bit", Order = 16)]
        [Required]
        public bool INDICA_NF_GERA { get; set; }

        /// <summary>
        /// Domínio: LX_TABELA_VALORIZACAO_PADRAO
        /// </summary>
        [Column("LX_TABELA_VALORIZACAO_PADRAO", TypeName = "int", Order = 17)]
        public int? LX_TABELA_VALORIZACAO_PADRAO { get; set; }

        /// <summary>
        /// Observação
        /// </summary>
        [Column("OBS_ROMANEIO", TypeName = "varchar", Order = 18)]
        [MaxLength(250)]
        public string OBS_ROMANEIO { get; set; }
        /// <summary>
        /// Romaneio Simbólico
        /// </summary>
        [Column("INDICA_ROMANEIO_SIMBOLICO", TypeName = "bit", Order = 19)]
        [Precision(1)]
        public bool? INDICA_ROMANEIO_SIMBOLICO { get; set; }
        /// <summary>
        /// Origin romaneio of the same table, loaded through ID_STK_ROMANEIO_ORIGEM and null when
        /// that column is null. The ForeignKey attributes refer to these navigation names by
        /// string, so renaming any of these properties requires changing the matching attribute
        /// text, or the model will not build.
        /// </summary>
        public virtual STK_ROMANEIO STK_ROMANEIO1 { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        /// <summary>
        /// Required home branch, resolved through ID_FILIAL_PFJ.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        /// <summary>
        /// Optional destination branch through ID_FILIAL_PFJ_DESTINO; the two TBC_FILIAL links can
        /// coexist only because each foreign key names its own navigation.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL1 { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// Store through the nullable ID_LOJA, so it may be absent; LJV_LOJA1 below is the
        /// destination store through ID_LOJA_DESTINO.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual LJV_LOJA LJV_LOJA1 { get; set; }
        /// <summary>
        /// Each InverseProperty names the navigation on the other entity that points back here,
        /// e.g. LJV_CTRL.STK_ROMANEIO, so EF builds one relationship per pair instead of two
        /// separate ones.
        /// </summary>
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<LJV_CTRL> LOJA_VENDA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_COLETA> STK_COLETA_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_MOV_SKU_INTEGRACAO_LOG> STK_MOV_SKU_INTEGRACAO_LOG_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_MOV_SKU_INTEGRACAO> STK_MOV_SKU_INTEGRACAO_LISTA { get; set; }
        /// <summary>
        /// A single STK_ROMANEIO_AJUSTE reference rather than a collection, paired with that type's
        /// STK_ROMANEIO navigation.
        /// </summary>
        [InverseProperty("STK_ROMANEIO")]
        public virtual STK_ROMANEIO_AJUSTE STK_ROMANEIO_AJUSTE_LISTA { get; set; }
        /// <summary>
        /// Adjustments that refer to this romaneio as their entry romaneio; the list below holds
        /// those referring to it as exit, so one romaneio can appear in three adjustment roles.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_ENTRADA")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE> STK_ROMANEIO_AJUSTE_LISTA1 { get; set; }
        [InverseProperty("STK_ROMANEIO_SAIDA")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE> STK_ROMANEIO_AJUSTE_LISTA2 { get; set; }
        /// <summary>
        /// Conference rows whose ID_STK_ROMANEIO is this romaneio; the correction list below holds
        /// rows whose ID_STK_ROMANEIO_CORRECAO points here, so one conference row can appear in the
        /// lists of two romaneios.
        /// </summary>
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_ROMANEIO_CONFERENCIA> STK_ROMANEIO_CONFERENCIAS { get; set; }
        [InverseProperty("STK_ROMANEIO_CORRECAO")]
        public virtual ICollection<STK_ROMANEIO_CONFERENCIA> STK_ROMANEIO_CORRECOES { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_ROMANEIO_LOG> STK_ROMANEIO_LOG_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO")]
        public virtual ICollection<STK_ROMANEIO_NF_PAGAMENTO> STK_ROMANEIO_NF_PAGAMENTO_LISTA { get; set; }
        /// <summary>
        /// A single STK_ROMANEIO_NF reference, not a collection.
        /// </summary>
        [InverseProperty("STK_ROMANEIO")]
        public virtual STK_ROMANEIO_NF STK_ROMANEIO_NF_LISTA { get; set; }
        /// <summary>
        /// Romaneios that point here as their origin; it has no InverseProperty, so its pairing
        /// with STK_ROMANEIO1 is left to EF's conventions.
        /// </summary>
        public virtual ICollection<STK_ROMANEIO> STK_ROMANEIO_LISTA { get; set; }

        /// <summary>
        /// Navigation collections start null on a new instance, so callers must assign one before
        /// adding related rows.
        /// </summary>
        public STK_ROMANEIO()
        {
        }
    }

    public class STK_ROMANEIOConfiguration : EntityTypeConfiguration<STK_ROMANEIO>
    {
        public STK_ROMANEIOConfiguration()
        {
        }
    }
}
