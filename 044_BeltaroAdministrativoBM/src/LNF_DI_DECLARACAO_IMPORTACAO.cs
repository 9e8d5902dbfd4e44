/*
 * Maps an import declaration header to LX_LNF.LNF_DI_DECLARACAO_IMPORTACAO through Entity
 * Framework data annotations, keyed by the identity column ID_DECLARACAO_IMPORTACAO and parent of
 * the LNF_DI_ADICAO rows in LNF_DI_ADICAO_LISTA. It points twice at GEO_UNIDADE_FEDERACAO and
 * twice at TBC_PFJ, so each foreign key names its own navigation through ForeignKey, which keeps
 * UF_DESEMBARACO_S apart from UF_ADQUIRENTE_S and PFJ_EXPORTADOR_S apart from PFJ_ADQUIRENTE_S.
 * ID_UF_DESEMBARACO and ID_PFJ_ADQUIRENTE are required, while ID_PFJ_EXPORTADOR and
 * ID_UF_ADQUIRENTE are nullable. The four LX_DI_ bytes are required codes tagged with a
 * FunctionalPoint domain name, and NUMERO_DI and LOCAL_DESEMBARACO accept an empty string but not
 * null. Precision for the six amounts comes from LNF_DI_DECLARACAO_IMPORTACAOConfiguration.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_DECLARACAO_IMPORTACAO</summary>
    [Beltaro.Tools.Audit(AuditType.NONE)]
    [Table("LNF_DI_DECLARACAO_IMPORTACAO", Schema="LX_LNF")]
    public class LNF_DI_DECLARACAO_IMPORTACAO : IBeltaro
    {
    	/// <summary>
    	/// Starts the six nullable amounts at 0m so a new declaration saved without them writes
    	/// zeros rather than NULLs; loading from the database overwrites them with the stored
    	/// values, nulls included. Nothing else is set: the four required dates stay at
    	/// default(DateTime), the byte codes at 0 and the strings at null, so a NUMERO_DI or
    	/// LOCAL_DESEMBARACO left null fails its Required check when Entity Framework validates the
    	/// entity.
    	/// </summary>
    	public LNF_DI_DECLARACAO_IMPORTACAO()
    	{
    	    // Same numeric(15,2) amount as the per-addition VALOR_ADUANEIRO on LNF_DI_ADICAO;
    	    // nothing in this class keeps the header equal to the sum of its additions.
    	    this.VALOR_ADUANEIRO = 0m;
    	    // With precision 15 and scale 2 the largest storable FOB value is 9999999999999.99,
    	    // that is 13 integer digits.
    	    this.VALOR_FOB = 0m;
    	    // Also held per addition on LNF_DI_ADICAO, whose constructor seeds its own copy with
    	    // 0m the same way.
    	    this.VALOR_DESPESA_ADUANEIRA = 0m;
    	    // Starts at zero like the other amounts; a value with three decimals such as 12.345
    	    // exceeds scale 2.
    	    this.VALOR_TAXA_SISCOMEX = 0m;
    	    // Seeded fifth here but first on LNF_DI_ADICAO; the order has no effect, since each
    	    // line sets an independent property.
    	    this.VALOR_DESCONTO_ITEM_DI = 0m;
    	    // VALOR_AFRMM exists only on the declaration, not on LNF_DI_ADICAO, so it has no
    	    // per-addition counterpart to keep in step with.
    	    this.VALOR_AFRMM = 0m;
    	}
    
        /// <summary>ID_BELTARO</summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>ID_DECLARACAO_IMPORTACAO</summary>
        [Key]
        [Column("ID_DECLARACAO_IMPORTACAO", Order=1, TypeName="int")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Declaracao Importacao")]
        public int ID_DECLARACAO_IMPORTACAO { get; set; }
        
        /// <summary>NUMERO_DI</summary>
        [Column("NUMERO_DI", Order=2, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(15)]
        public string NUMERO_DI { get; set; }
        
        /// <summary>DATA_REGISTRO_DI</summary>
        [Column("DATA_REGISTRO_DI", Order=3, TypeName="datetime")]
        [Required]
        public DateTime DATA_REGISTRO_DI { get; set; }
        
        /// <summary>DATA_EMBARQUE</summary>
        [Column("DATA_EMBARQUE", Order=4, TypeName="datetime")]
        [Required]
        public DateTime DATA_EMBARQUE { get; set; }
        
        /// <summary>DATA_CHEGADA</summary>
        [Column("DATA_CHEGADA", Order=5, TypeName="datetime")]
        [Required]
        public DateTime DATA_CHEGADA { get; set; }
        
        /// <summary>DATA_DESEMBARACO</summary>
        [Column("DATA_DESEMBARACO", Order=6, TypeName="datetime")]
        [Required]
        public DateTime DATA_DESEMBARACO { get; set; }
        
        /// <summary>LOCAL_DESEMBARACO</summary>
        [Column("LOCAL_DESEMBARACO", Order=7, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string LOCAL_DESEMBARACO { get; set; }
        
        /// <summary>ID_UF_DESEMBARACO</summary>
        [Column("ID_UF_DESEMBARACO", Order=8, TypeName="smallint")]
        [Required]
        [Display(Name = "UF Desembaraço")]
        [ForeignKey("UF_DESEMBARACO_S")]
        [Beltaro.Tools.Precision(5)]
        public short ID_UF_DESEMBARACO { get; set; }
        
        /// <summary>ID_PFJ_EXPORTADOR</summary>
        [Column("ID_PFJ_EXPORTADOR", Order=9, TypeName="int")]
        [Display(Name = "Código do Exportador")]
        [ForeignKey("PFJ_EXPORTADOR_S")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_PFJ_EXPORTADOR { get; set; }
        
        /// <summary>ID_PFJ_ADQUIRENTE</summary>
        [Column("ID_PFJ_ADQUIRENTE", Order=10, TypeName="int")]
        [Required]
        [ForeignKey("PFJ_ADQUIRENTE_S")]
        [Beltaro.Tools.Precision(10)]
        public int ID_PFJ_ADQUIRENTE { get; set; }
        
        /// <summary>ID_UF_ADQUIRENTE</summary>
        [Column("ID_UF_ADQUIRENTE", Order=11, TypeName="smallint")]
        [Display(Name = "UF Adquirente")]
        [ForeignKey("UF_ADQUIRENTE_S")]
        [Beltaro.Tools.Precision(5)]
        public Nullable<short> ID_UF_ADQUIRENTE { get; set; }
        
        /// <summary>LX_DI_TIPO_TRANSPORTE</summary>
        [Column("LX_DI_TIPO_TRANSPORTE", Order=12, TypeName="tinyint")]
        [Required]
        [FunctionalPoint("DomainName[LX_DI_TIPO_TRANSPORTE]")]
        public byte LX_DI_TIPO_TRANSPORTE { get; set; }
        
        /// <summary>LX_DI_TIPO_INTERMEDIO</summary>
        [Column("LX_DI_TIPO_INTERMEDIO", Order=13, TypeName="tinyint")]
        [Required]
        [FunctionalPoint("DomainName[LX_DI_TIPO_INTERMEDIO]")]
        public byte LX_DI_TIPO_INTERMEDIO { get; set; }
        
        /// <summary>LX_DI_TIPO_DECLARACAO</summary>
        [Column("LX_DI_TIPO_DECLARACAO", Order=14, TypeName="tinyint")]
        [Required]
        [FunctionalPoint("DomainName[LX_DI_TIPO_DECLARACAO]")]
        public byte LX_DI_TIPO_DECLARACAO { get; set; }
        
        /// <summary>LX_DI_LOCAL_EXECUCAO</summary>
        [Column("LX_DI_LOCAL_EXECUCAO", Order=15, TypeName="tinyint")]
        [Required]
        [FunctionalPoint("DomainName[LX_DI_LOCAL_EXECUCAO]")]
        public byte LX_DI_LOCAL_EXECUCAO { get; set; }
        
        /// <summary>VALOR_ADUANEIRO</summary>
        [Column("VALOR_ADUANEIRO", Order=16, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_ADUANEIRO { get; set; }
        
        /// <summary>VALOR_FOB</summary>
        [Column("VALOR_FOB", Order=17, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_FOB { get; set; }
        
        /// <summary>VALOR_DESPESA_ADUANEIRA</summary>
        [Column("VALOR_DESPESA_ADUANEIRA", Order=18, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_DESPESA_ADUANEIRA { get; set; }
        
        /// <summary>VALOR_TAXA_SISCOMEX</summary>
        [Column("VALOR_TAXA_SISCOMEX", Order=19, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_TAXA_SISCOMEX { get; set; }
        
        /// <summary>VALOR_DESCONTO_ITEM_DI</summary>
        [Column("VALOR_DESCONTO_ITEM_DI", Order=20, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_ITEM_DI { get; set; }
        
        /// <summary>VALOR_AFRMM</summary>
        [Column("VALOR_AFRMM", Order=21, TypeName="numeric")]
        [Display(Name = "Valor Adicional do Frete")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_AFRMM { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_DECLARACAO_IMPORTACAO.ID_UF_DESEMBARACO - GEO_UNIDADE_FEDERACAO.ID_UNIDADE_FEDERACAO</summary>
        public virtual GEO_UNIDADE_FEDERACAO UF_DESEMBARACO_S { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_DECLARACAO_IMPORTACAO.ID_UF_ADQUIRENTE - GEO_UNIDADE_FEDERACAO.ID_UNIDADE_FEDERACAO</summary>
        public virtual GEO_UNIDADE_FEDERACAO UF_ADQUIRENTE_S { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_DECLARACAO_IMPORTACAO.ID_PFJ_EXPORTADOR - TBC_PFJ.ID_PFJ</summary>
        public virtual TBC_PFJ PFJ_EXPORTADOR_S { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_DECLARACAO_IMPORTACAO.ID_PFJ_ADQUIRENTE - TBC_PFJ.ID_PFJ</summary>
        public virtual TBC_PFJ PFJ_ADQUIRENTE_S { get; set; }
        
        /// <summary>Lista das chaves LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO - LNF_DI_ADICAO.ID_DECLARACAO_IMPORTACAO</summary>
        [InverseProperty("LNF_DI_DECLARACAO_IMPORTACAO")]
        public virtual ICollection<LNF_DI_ADICAO> LNF_DI_ADICAO_LISTA { get; set; }
        
    }
}
