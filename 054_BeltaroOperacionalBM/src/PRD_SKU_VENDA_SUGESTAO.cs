namespace Beltaro.Operacional.BM
{
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Tabela de sugestao de sku de venda.
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("PRD_SKU_VENDA_SUGESTAO", Schema = "LX_PRD")]
    public class PRD_SKU_VENDA_SUGESTAO: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id sku venda sugestao - Id do sku venda de sugestao
        /// </summary>
        [Key()]
        [Column("ID_SKU_VENDA_SUGESTAO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_SKU_VENDA_SUGESTAO { get; set; }
        		
        /// <summary>
        /// Id sku venda - Id do sku venda
        /// </summary>
        [Column("ID_SKU_VENDA", Order = 2, TypeName = "int")]
        [Required()]
        [ForeignKey("SKU_VENDA")]
        [Precision(10)]
        public int ID_SKU_VENDA { get; set; }
        		
        /// <summary>
        /// Item sugestao - O item de sugestao (1 a x)
        /// </summary>
        [Column("ITEM_SUGESTAO", Order = 3, TypeName = "smallint")]
        [Required()]
        [Precision(5)]
        public short ITEM_SUGESTAO { get; set; }
        		
        /// <summary>
        /// Id sku sugerido - Id do sku a ser sugerido
        /// </summary>
        [Column("ID_SKU_SUGERIDO", Order = 4, TypeName = "int")]
        [ForeignKey("SKU_SUGERIDO")]
        [Precision(10)]
        public Nullable<int> ID_SKU_SUGERIDO { get; set; }
        		
        /// <summary>
        /// Id artigo sugerido - Id do artigo a ser sugerido
        /// </summary>
        [Column("ID_ARTIGO_SUGERIDO", Order = 5, TypeName = "int")]
        [ForeignKey("ARTIGO_SUGERIDO")]
        [Precision(10)]
        public Nullable<int> ID_ARTIGO_SUGERIDO { get; set; }
        		
        /// <summary>
        /// Permite sugestao inversa - Indica se deseja permitir inversao(deixar marcado)
        /// </summary>
        [Column("PERMITE_SUGESTAO_INVERSA", Order = 6, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool PERMITE_SUGESTAO_INVERSA { get; set; }
        		
        /// <summary>
        /// Ordem sku - Ordem
        /// </summary>
        [Column("ORDEM_SKU", Order = 7, TypeName = "smallint")]
        [Required()]
        [Precision(5)]
        public short ORDEM_SKU { get; set; }
        		
        /// <summary>
        /// Lx tipo relacao - Tipo da relacao parent(1)/child(2)
        /// </summary>
        [Column("LX_TIPO_RELACAO", Order = 8, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        public byte LX_TIPO_RELACAO { get; set; }
        		
        /// <summary>
        /// Indica variante fixa 01 - Indica se trava variante (mesma Temporada)
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_01", Order = 9, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_VARIANTE_FIXA_01 { get; set; }
        		
        /// <summary>
        /// Indica variante fixa 02 - Indica se trava variante (mesma COLECAO)
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_02", Order = 10, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_VARIANTE_FIXA_02 { get; set; }
        		
        /// <summary>
        /// Indica variante fixa 03 - Indica se trava variante (mesma MODELAGEM)
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_03", Order = 11, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_VARIANTE_FIXA_03 { get; set; }
        		
        /// <summary>
        /// Indica variante fixa 04 - Indica se trava variante (mesma MARCA)
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_04", Order = 12, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_VARIANTE_FIXA_04 { get; set; }
        		
        /// <summary>
        /// Indica variante fixa 05 - Indica se trava variante (mesmo GRUPO LINHA)
        /// </summary>
        [Column("INDICA_VARIANTE_FIXA_05", Order = 13, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_VARIANTE_FIXA_05 { get; set; }
        		
        /// <summary>
        /// Artigo Sugerido
        /// </summary>
        public virtual PRD_ARTIGO ARTIGO_SUGERIDO { get; set; }
        		
        /// <summary>
        /// SKU Sugerido
        /// </summary>
        public virtual PRD_SKU_PRODUTO SKU_SUGERIDO { get; set; }
        		
        /// <summary>
        /// SKU Venda
        /// </summary>
        public virtual PRD_SKU_PRODUTO SKU_VENDA { get; set; }        
    }

    /// <summary>
    /// Empty configuration, so this entity's mapping comes only from the attributes on
    /// PRD_SKU_VENDA_SUGESTAO. The key is identity-generated and ID_SKU_VENDA is required, while
    /// ID_SKU_SUGERIDO and ID_ARTIGO_SUGERIDO are both nullable, so a row may point at a SKU, an
    /// article, both or neither as far as this mapping is concerned. SKU_VENDA and SKU_SUGERIDO
    /// both target PRD_SKU_PRODUTO, and each is tied to its own key column through ForeignKey,
    /// which keeps Entity Framework from merging the two relationships.
    /// </summary>
    public class PRD_SKU_VENDA_SUGESTAOConfiguration: EntityTypeConfiguration<PRD_SKU_VENDA_SUGESTAO>
    {
        /// <summary>
        /// Left empty on purpose. Fluent rules added here are applied together with the attributes,
        /// and a fluent rule overrides an attribute on the same property. ITEM_SUGESTAO and
        /// ORDEM_SKU are smallint, which caps them at 32767. LX_TIPO_RELACAO is a tinyint, stored
        /// in the range 0 to 255, and the model does not restrict it to the values 1 and 2 named in
        /// its comment.
        /// </summary>
        public PRD_SKU_VENDA_SUGESTAOConfiguration()
        {
        }
    }
}
