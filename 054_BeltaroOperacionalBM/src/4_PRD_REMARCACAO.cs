/*
 * Maps rows of LX_PRD.PRD_REMARCACAO to an Entity Framework 6 entity. The attributes on each
 * property set the column name, order, SQL type, nullability and key. PRD_REMARCACAOConfiguration
 * adds the decimal precision of FATOR_REMARCACAO through the fluent API. Each ID_* property marked
 * with [ForeignKey] names the navigation property that EF fills from it. The four collections
 * gather child rows that point back through their own PRD_REMARCACAO navigation. The configuration
 * class only applies once the context's model builder registers it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	[AuditAttribute(AuditType.None)]
	[Table("PRD_REMARCACAO", Schema = "LX_PRD")]
    public class PRD_REMARCACAO: IBeltaro
    {
		#region Propriedades
		
        /// <summary>
        /// Required, but it is not the key; the key is ID_REMARCACAO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }
		
        /// <summary>
        /// The database assigns this identity value on insert, and EF writes it back into the
        /// entity after SaveChanges, so a value set before the insert is not sent.
        /// </summary>
        [Column("ID_REMARCACAO", Order = 1, TypeName = "int"), Required, Key, Precision(10), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_REMARCACAO { get; set; }
		
        /// <summary>
        /// [ForeignKey] names the PRD_TABELA_PRECO navigation. Because this is a non-nullable int,
        /// the relationship is mandatory, so each row needs an existing price table id.
        /// </summary>
        [Column("ID_TAB_PRECO", Order = 2, TypeName = "int"), Required, ForeignKey("PRD_TABELA_PRECO"), Precision(10)]
        public int ID_TAB_PRECO { get; set; }
        
        /// <summary>
        /// AllowEmptyStrings = true lets validation accept "" while still rejecting null.
        /// MaxLength(60) limits both validation and column length, and varchar makes it a
        /// non-Unicode column.
        /// </summary>
        [Column("DESC_REMARCACAO", Order = 3, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_REMARCACAO { get; set; }
        
        /// <summary>
        /// datetime keeps the time of day, unlike the two validity columns below, which are SQL
        /// date.
        /// </summary>
        [Column("DATA_CRIACAO", Order = 4, TypeName = "datetime"), Required, Precision(23), Scale(3)]
        public DateTime DATA_CRIACAO { get; set; }
        
        /// <summary>
        /// Stored as SQL date, so the time part of the DateTime is lost on save and only the day
        /// comes back.
        /// </summary>
        [Column("DATA_INI_VIGENCIA", Order = 5, TypeName = "date"), Required, Precision(23), Scale(3)]
        public DateTime DATA_INI_VIGENCIA { get; set; }
		
        /// <summary>
        /// Nullable, so a null is written as NULL and no end date is stored.
        /// </summary>
        [Column("DATA_FIM_VIGENCIA", Order = 6, TypeName = "date"), Precision(23), Scale(3)]
        public DateTime? DATA_FIM_VIGENCIA { get; set; }
        
        /// <summary>
        /// Nullable factor whose precision comes from the configuration class. numeric(13,10)
        /// leaves 3 digits before the point and 10 after, so values must stay below 1000; for
        /// example, 1.25 is stored as 1.2500000000.
        /// </summary>
        [Column("FATOR_REMARCACAO", Order = 7, TypeName = "numeric"), Precision(13), Scale(10)]
        public decimal? FATOR_REMARCACAO { get; set; }
        
        [Column("OBS", Order = 8, TypeName = "varchar(max)")]
        public string OBS { get; set; }
        
        /// <summary>
        /// A nullable int makes the PRM_PROMOCAO relationship optional; null links no promotion
        /// row.
        /// </summary>
        [Column("ID_PROMOCAO", Order = 9, TypeName = "int"), ForeignKey("PRM_PROMOCAO"), Precision(10)]
        public int? ID_PROMOCAO { get; set; }
        
        /// <summary>
        /// Same rules as DESC_REMARCACAO: "" passes validation, null does not, and the limit is 60
        /// characters.
        /// </summary>
        [Column("USUARIO", Order = 10, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string USUARIO { get; set; }
        
        [Column("INDICA_INTEGRACAO", Order = 11, TypeName = "bit"), Required, Precision(1)]
        public Boolean INDICA_INTEGRACAO { get; set; }
		
        [Column("LX_STATUS_PROCESSO", Order = 12, TypeName = "tinyint")]
        [FunctionalPoint("DomainName[LX_STATUS_PROCESSO]")]
        public byte? LX_STATUS_PROCESSO { get; set; }
        
        [Column("OBS_PROCESSO", Order = 13, TypeName = "varchar(max)")]
        public string OBS_PROCESSO { get; set; }
        
        [Column("INATIVO", Order = 14, TypeName = "bit"), Required]
        public Boolean INATIVO { get; set; }
        
        /// <summary>
        /// Every column from here to ID_LOJA is nullable, so each of these relationships is
        /// optional and a null leaves the matching navigation empty.
        /// </summary>
        [Column("ID_PAIS", Order = 15, TypeName = "smallint"), ForeignKey("GEO_PAIS"), Precision(5)]
        public short? ID_PAIS { get; set; }
        
        [Column("ID_UF", Order = 16, TypeName = "smallint"), ForeignKey("GEO_UNIDADE_FEDERACAO"), Precision(5)]
        public short? ID_UF { get; set; }
        
        [Column("ID_MUNICIPIO", Order = 17, TypeName = "int"), ForeignKey("GEO_MUNICIPIO")]
        public int? ID_MUNICIPIO { get; set; }
        
        [Column("ID_REGIAO_COMERCIAL", Order = 18, TypeName = "int"), ForeignKey("TBC_REGIAO_COMERCIAL"), Precision(10)]
        public int? ID_REGIAO_COMERCIAL { get; set; }
        
        [Column("ID_GEO_REGIAO", Order = 19, TypeName = "smallint"), ForeignKey("GEO_REGIAO"), Precision(5)]
        public short? ID_GEO_REGIAO { get; set; }
        
        [Column("ID_LJV_CANAL_VENDA", Order = 20, TypeName = "int"), ForeignKey("LJV_CANAL_VENDA")]
		[Display(Name = "Id Ljv Canal Venda")]
        public int? ID_LJV_CANAL_VENDA { get; set; }
        
        [Column("ID_REGIME_TRIBUTARIO", Order = 21, TypeName = "smallint"), ForeignKey("LCF_REGIME_TRIBUTARIO"), Precision(10)]
        public short? ID_REGIME_TRIBUTARIO { get; set; }
        
        [Column("ID_FILIAL_PFJ", Order = 22, TypeName = "int"), ForeignKey("TBC_FILIAL"), Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }
        
        [Column("ID_LOJA", Order = 23, TypeName = "int"), ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }
        
        /// <summary>
        /// Required and non-nullable, unlike LX_STATUS_PROCESSO, so an entity saved without setting
        /// it stores 0.
        /// </summary>
        [Column("LX_TIPO_REMARCACAO", Order = 24, TypeName = "tinyint"), Required]
        [FunctionalPoint("DomainName[LX_TIPO_REMARCACAO]")]
        public byte LX_TIPO_REMARCACAO { get; set; }
		
		#endregion Propriedades
		
        #region Virtual Foreign Keys
        /// <summary>
        /// These are virtual so that EF6 can override them in proxies and lazy-load them when proxy
        /// creation and lazy loading are on.
        /// </summary>
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        public virtual	LJV_LOJA	LJV_LOJA { get; set; }
        public virtual	PRM_PROMOCAO	PRM_PROMOCAO { get; set; }
        public virtual	GEO_MUNICIPIO	GEO_MUNICIPIO { get; set; }
        public virtual	GEO_PAIS	GEO_PAIS { get; set; }
        public virtual	GEO_REGIAO	GEO_REGIAO { get; set; }
        public virtual	GEO_UNIDADE_FEDERACAO	GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual	LJV_CANAL_VENDA	LJV_CANAL_VENDA { get; set; }
        public virtual	TBC_REGIAO_COMERCIAL	TBC_REGIAO_COMERCIAL { get; set; }
        public virtual	LCF_REGIME_TRIBUTARIO	LCF_REGIME_TRIBUTARIO { get; set; }
        public virtual	TBC_FILIAL	TBC_FILIAL { get; set; }
        /// <summary>
        /// InverseProperty pairs each collection with the PRD_REMARCACAO navigation on the child
        /// type, so EF treats both ends as one relationship instead of adding a second one.
        /// </summary>
        [InverseProperty("PRD_REMARCACAO")]
		public virtual ICollection<PRD_REMARCACAO_FILIAL> PRD_REMARCACAO_FILIAL_LISTA { get; set; }
        [InverseProperty("PRD_REMARCACAO")]
		public virtual ICollection<PRD_REMARCACAO_STG> PRD_REMARCACAO_STG_LISTA { get; set; }
        [InverseProperty("PRD_REMARCACAO")]
		public virtual ICollection<PRD_SKU_PRECO_STK> PRD_SKU_PRECO_STK_LISTA { get; set; }
        [InverseProperty("PRD_REMARCACAO")]
		public virtual ICollection<PRD_SKU_REMARCACAO> PRD_SKU_REMARCACAO_LISTA { get; set; }
		#endregion Virtual Foreign Keys
		
    }
	
	// TABLE CONFIGURATION:
    // ====================
    public class PRD_REMARCACAOConfiguration : EntityTypeConfiguration<PRD_REMARCACAO>
    {
		#region Statement
		
		public PRD_REMARCACAOConfiguration()
		{
            // Sets numeric(13,10) for the factor, because EF6 maps decimal as (18,2) by default.
            // IsOptional keeps the column nullable to match decimal?.
            this.Property(p => p.FATOR_REMARCACAO).HasPrecision(13, 10).IsOptional();
		}
		#endregion Statement		
    }
}
