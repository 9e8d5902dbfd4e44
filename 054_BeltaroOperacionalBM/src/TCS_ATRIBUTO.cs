/*
 * Maps attribute rows of table TCS_ATRIBUTO in schema LX_TCS with Entity Framework 6 annotations,
 * including a parent reference that lets attributes nest under one another. Each row belongs to
 * one TCS_ATRIBUTO_DEFINICAO and may carry a validity window, a display order, range bounds and a
 * default value. The many navigation members expose rows in other tables that point back at an
 * attribute, each paired by InverseProperty with the exact reference it mirrors on the other type.
 * The configuration class adds no fluent rules, so these attributes alone define the model.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Xml.Serialization;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("TCS_ATRIBUTO", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key assigned by the database on insert; a new instance keeps zero here until
        /// the context saves it.
        /// </summary>
        [Key, Column("ID_ATRIBUTO", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Precision(10)]
        public int ID_ATRIBUTO { get; set; }
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 2), Required, ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        [Precision(10)]
        public int ID_ATRIBUTO_DEFINICAO { get; set; }
        /// <summary>
        /// Nullable, so an attribute with no parent has null here, and ATRIBUTO_SUPERIOR stays null
        /// too; children of a given attribute appear in TCS_ATRIBUTO_LISTA.
        /// </summary>
        [Column("ID_ATRIBUTO_SUPERIOR", TypeName = "int", Order = 3), ForeignKey("ATRIBUTO_SUPERIOR")]
        [Precision(10)]
        public int? ID_ATRIBUTO_SUPERIOR { get; set; }
        /// <summary>
        /// Fixed-length char(10) column, so the database stores shorter codes padded with spaces.
        /// Required with AllowEmptyStrings lets an empty code pass validation while null fails it,
        /// and MaxLength rejects codes over 10 characters.
        /// </summary>
        [Column("COD_ATRIBUTO", TypeName = "char", Order = 4), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string COD_ATRIBUTO { get; set; }
        [Column("DESC_ATRIBUTO", TypeName = "varchar", Order = 5), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_ATRIBUTO { get; set; }
        [Column("DESC_ATRIBUTO_RESUMIDO", TypeName = "varchar", Order = 6), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_ATRIBUTO_RESUMIDO { get; set; }
        /// <summary>
        /// DATA_INICIO and DATA_FIM are both optional, so either end of the date window can be
        /// open.
        /// </summary>
        [Column("DATA_INICIO", TypeName = "datetime", Order = 7)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_INICIO { get; set; }
        [Column("DATA_FIM", TypeName = "datetime", Order = 8)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FIM { get; set; }
        [Column("ORDEM_VISUALIZACAO", TypeName = "smallint", Order = 9)]
        [Precision(5)]
        public short? ORDEM_VISUALIZACAO { get; set; }
        [Column("ID_CHAVE_VALIDA", TypeName = "int", Order = 10)]
        [Precision(10)]
        public int? ID_CHAVE_VALIDA { get; set; }
        /// <summary>
        /// Range bounds and default are varchar(70) text, not typed numbers, so any comparison
        /// between them depends on how callers parse the strings.
        /// </summary>
        [Column("VALOR_FAIXA_INICIAL", TypeName = "varchar", Order = 11), MaxLength(70)]
        public string VALOR_FAIXA_INICIAL { get; set; }
        [Column("VALOR_FAIXA_FINAL", TypeName = "varchar", Order = 12), MaxLength(70)]
        public string VALOR_FAIXA_FINAL { get; set; }
        [Column("VALOR_PADRAO", TypeName = "varchar", Order = 13), MaxLength(70)]
        public string VALOR_PADRAO { get; set; }
        /// <summary>
        /// Required non-nullable bit, so every row states its active flag explicitly; a new
        /// instance defaults to false, meaning active unless set.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 14), Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Self-reference resolved through ID_ATRIBUTO_SUPERIOR; virtual lets EF proxies load it
        /// lazily when the context allows lazy loading.
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_SUPERIOR { get; set; }
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<CRM_PFJ_ATRIBUTO> CRM_PFJ_ATRIBUTO_LISTA { get; set; }
        /// <summary>
        /// LJV_COMISSAO_REGRA_PRODUTO holds four references to this type, so InverseProperty ties
        /// each of these four collections to one specific reference; without it EF could not tell
        /// which relationship each collection belongs to.
        /// </summary>
        [InverseProperty("ATRIBUTO_1")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> ATRIBUTO_1_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_2")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> ATRIBUTO_2_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_3")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> ATRIBUTO_3_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_4")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> ATRIBUTO_4_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<LJV_LOJA_ATRIBUTO> LJV_LOJA_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<PRD_ARTIGO_ATRIBUTO> PRD_ARTIGO_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR_LISTA { get; set; }
        /// <summary>
        /// Despite the _LISTA suffix, this member holds a single PRD_CATALOGO, so at most one
        /// catalog row points back to an attribute through CATALOGO_ATRIBUTO. The same holds for
        /// the other single-valued _LISTA members below.
        /// </summary>
        [InverseProperty("CATALOGO_ATRIBUTO")]
        public virtual PRD_CATALOGO CATALOGO_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<PRD_CLASSE_ATRIBUTO_FILTRO> PRD_CLASSE_ATRIBUTO_FILTRO_LISTA { get; set; }
        [InverseProperty("COLECAO_ATRIBUTO")]
        public virtual PRD_COLECAO COLECAO_ATRIBUTO_LISTA { get; set; }
        /// <summary>
        /// COR_ATRIBUTO_LISTA is one PRD_COR_BASICA, while GRUPO_COR_ATRIBUTO below is a
        /// collection, so a color group attribute can be shared by many basic colors but a color
        /// attribute by at most one.
        /// </summary>
        [InverseProperty("COR_ATRIBUTO")]
        public virtual PRD_COR_BASICA COR_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("GRUPO_COR_ATRIBUTO")]
        public virtual ICollection<PRD_COR_BASICA> GRUPO_COR_ATRIBUTO { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<PRD_GRADE_POSICAO> PRD_GRADE_POSICAO_LISTA { get; set; }
        [InverseProperty("INSTRUCAO_LAVAGEM_ATRIBUTO")]
        public virtual PRD_INSTRUCAO_LAVAGEM INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("MARCA_FABRICANTE_ATRIBUTO")]
        public virtual PRD_MARCA_FABRICANTE MARCA_FABRICANTE_ATRIBUTO_LISTA { get; set; }
        /// <summary>
        /// PRD_MERCADOLOGICO points here through ten references, ATRIBUTO_01 to ATRIBUTO_10, and
        /// each collection here lists rows that use this attribute in that one slot only.
        /// </summary>
        [InverseProperty("ATRIBUTO_01")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_01_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_02")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_02_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_03")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_03_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_04")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_04_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_05")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_05_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_06")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_06_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_07")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_07_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_08")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_08_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_09")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_09_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_10")]
        public virtual ICollection<PRD_MERCADOLOGICO> ATRIBUTO_10_LISTA { get; set; }
        /// <summary>
        /// The suffixes run opposite to the pack slots: PRD_PACK_ITEM_LISTA pairs with
        /// ATRIBUTO_PACK_3, LISTA1 with ATRIBUTO_PACK_2 and LISTA2 with ATRIBUTO_PACK_1, so code
        /// must pick the collection by its InverseProperty, not by its suffix.
        /// </summary>
        [InverseProperty("ATRIBUTO_PACK_3")]
        public virtual ICollection<PRD_PACK_ITEM> PRD_PACK_ITEM_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_PACK_2")]
        public virtual ICollection<PRD_PACK_ITEM> PRD_PACK_ITEM_LISTA1 { get; set; }
        [InverseProperty("ATRIBUTO_PACK_1")]
        public virtual ICollection<PRD_PACK_ITEM> PRD_PACK_ITEM_LISTA2 { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual PRD_TABELA_MEDIDA PRD_TABELA_MEDIDA_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<PRD_TABELA_MEDIDA_PRODUTO> PRD_TABELA_MEDIDA_PRODUTO_LISTA { get; set; }
        [InverseProperty("PRM_PROMOCAO_ARTIGO_BRINDE_01")]
        public virtual ICollection<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE_LISTA { get; set; }
        [InverseProperty("PRM_PROMOCAO_FILTRO_PRODUTO_01")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_SKU> STK_LOJA_SORTIMENTO_FILTRO_SKU_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<STK_SKU_SOB_MEDIDA> STK_SKU_SOB_MEDIDA_LISTA { get; set; }
        /// <summary>
        /// TCS_ATRIBUTO_FILTRO refers to attributes twice: this collection follows its TCS_ATRIBUTO
        /// reference and TCS_ATRIBUTO_FILTRO_LISTA1 follows ATRIBUTO_FILTRO, so one attribute can
        /// be either the filtered side or the filter.
        /// </summary>
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<TCS_ATRIBUTO_FILTRO> TCS_ATRIBUTO_FILTRO_LISTA { get; set; }
        [InverseProperty("ATRIBUTO_FILTRO")]
        public virtual ICollection<TCS_ATRIBUTO_FILTRO> TCS_ATRIBUTO_FILTRO_LISTA1 { get; set; }
        /// <summary>
        /// Inverse of ATRIBUTO_SUPERIOR; holds only direct children, so walking a deeper tree means
        /// following this collection level by level.
        /// </summary>
        [InverseProperty("ATRIBUTO_SUPERIOR")]
        public virtual ICollection<TCS_ATRIBUTO> TCS_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("TCS_ATRIBUTO")]
        public virtual ICollection<TCS_ATRIBUTO_VALOR> TCS_ATRIBUTO_VALOR_LISTA { get; set; }

        #endregion

        #region Methods

        #endregion
    }

    #region EntityConfiguration
    /// <summary>
    /// Has no fluent calls, so removing or changing a column annotation above changes the model
    /// directly.
    /// </summary>
    public class TCS_ATRIBUTOConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO>
    {
        public TCS_ATRIBUTOConfiguration()
        {
        }
    }
    #endregion
}
