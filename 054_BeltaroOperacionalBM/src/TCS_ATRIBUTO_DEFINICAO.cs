/*
 * Maps each row of LX_TCS.TCS_ATRIBUTO_DEFINICAO to an Entity Framework 6 entity through data
 * annotations, and its configuration class adds no fluent rules of its own. The scalar properties
 * follow the column Order values, and the key is generated by the database. The entity sits at the
 * center of a graph. It points up to an optional parent definition and an optional
 * TCS_ATRIBUTO_TIPO, and exposes many inverse collections that EF fills from the foreign keys
 * other entities hold to it. Several dependents reference it more than once, so only their
 * InverseProperty names tell those lists apart.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_ATRIBUTO_DEFINICAO", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO_DEFINICAO : IBeltaro
    {
        #region Primitive Properties
    
        /// <summary>
        /// ID_BELTARO is required but is not part of the key, so EF does not use it to identify
        /// rows. On a new object it stays 0 unless it is set before saving.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO
        {
            get;
            set;
        }
    
        /// <summary>
        /// Identity means the database assigns this value on insert and EF reads it back after
        /// SaveChanges, so a value set on a new object beforehand is not sent. Dependents can still
        /// be linked through navigations before saving, and EF fills in their foreign keys once the
        /// value exists.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is nullable, so the parent link is optional and a top-level definition keeps null
        /// here. The ForeignKey names the self-referencing navigation below, whose inverse is
        /// TCS_ATRIBUTO_DEFINICAO_LISTA. Setting a parent on one object therefore adds it to that
        /// parent's child list once EF detects the change.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_SUPERIOR", TypeName = "int", Order = 2)]
        [Precision(10)]
        [ForeignKey("ATRIBUTO_DEFINICAO_SUPERIOR")]
        public int? ID_ATRIBUTO_DEFINICAO_SUPERIOR
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is declared short? to match the smallint key TCS_ATRIBUTO_TIPO.ID_ATRIBUTO_TIPO,
        /// because EF requires a foreign key's type to match the principal key. Changing either
        /// side alone breaks the model. Null means no type is linked.
        /// </summary>
        [Column("ID_ATRIBUTO_TIPO", TypeName = "smallint", Order = 3)]
        [Precision(5)]
        [ForeignKey("TCS_ATRIBUTO_TIPO")]
        public short? ID_ATRIBUTO_TIPO
        {
            get;
            set;
        }
    
        /// <summary>
        /// AllowEmptyStrings=true lets EF validation accept "" while still rejecting null, and
        /// Required makes the column non-nullable in the model. Strings longer than 60 characters
        /// fail validation on SaveChanges.
        /// </summary>
        [Column("DESC_ATRIBUTO_DEFINICAO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }
    
        /// <summary>
        /// The same rules apply as for DESC_ATRIBUTO_DEFINICAO: null fails validation, an empty
        /// string passes, and the limit is 60 characters.
        /// </summary>
        [Column("DESC_RESUMIDA_ATRIBUTO", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_RESUMIDA_ATRIBUTO
        {
            get;
            set;
        }
    
        /// <summary>
        /// Like the other bool and byte columns here, this cannot be null. A new object saves false
        /// here, and 0 for the byte columns, unless the caller sets a value.
        /// </summary>
        [Column("PERMITE_ALTERAR_DESC_VARIANTE", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool PERMITE_ALTERAR_DESC_VARIANTE
        {
            get;
            set;
        }
    
        [Column("INDICA_SOB_MEDIDA", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_SOB_MEDIDA
        {
            get;
            set;
        }
    
        [Column("LX_DATATYPE_PROPRIEDADE", TypeName = "tinyint", Order = 8)]
        [Required]
        [Precision(3)]
        public byte LX_DATATYPE_PROPRIEDADE
        {
            get;
            set;
        }
    
        /// <summary>
        /// Only this column and LX_TABELA_ATRIBUTO carry a FunctionalPoint attribute, and each one
        /// names its own column in the argument string.
        /// </summary>
        [Column("LX_TIPO_VALIDACAO", TypeName = "tinyint", Order = 9)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_VALIDACAO]")]
        public byte LX_TIPO_VALIDACAO
        {
            get;
            set;
        }
    
        [Column("INDICA_MULTI_VALOR", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INDICA_MULTI_VALOR
        {
            get;
            set;
        }
    
        [Column("LX_ATRIBUTO_ESPECIALISTA", TypeName = "tinyint", Order = 11)]
        [Required]
        [Precision(3)]
        public byte LX_ATRIBUTO_ESPECIALISTA
        {
            get;
            set;
        }
    
        /// <summary>
        /// LX_ORDEM_VISUALIZACAO is a byte, so it holds 0 to 255 and sorts numerically. Rows that
        /// never set it all tie at 0.
        /// </summary>
        [Column("LX_ORDEM_VISUALIZACAO", TypeName = "tinyint", Order = 12)]
        [Required]
        [Precision(3)]
        public byte LX_ORDEM_VISUALIZACAO
        {
            get;
            set;
        }
    
        /// <summary>
        /// There is no Required here, so MASCARA_VALOR may be null and only the 40-character limit
        /// is checked.
        /// </summary>
        [Column("MASCARA_VALOR", TypeName = "varchar", Order = 13)]
        [MaxLength(40)]
        public string MASCARA_VALOR
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a plain flag that EF applies no filter to, so a query that must skip inactive
        /// definitions has to test INATIVO itself.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 14)]
        [Required]
        [Precision(1)]
        public bool INATIVO
        {
            get;
            set;
        }
    
        /// <summary>
        /// COLUNA_COD_VALIDA and COLUNA_DESC_VALIDA are optional strings capped at 250 characters,
        /// and neither takes part in any relationship in this model.
        /// </summary>
        [Column("COLUNA_COD_VALIDA", TypeName = "varchar", Order = 15)]
        [MaxLength(250)]
        public string COLUNA_COD_VALIDA
        {
            get;
            set;
        }
    
        [Column("COLUNA_DESC_VALIDA", TypeName = "varchar", Order = 16)]
        [MaxLength(250)]
        public string COLUNA_DESC_VALIDA
        {
            get;
            set;
        }
    
        [Column("OBS_ORIGEM_BELTARO", TypeName = "varchar", Order = 17)]
        [MaxLength(60)]
        public string OBS_ORIGEM_BELTARO
        {
            get;
            set;
        }
    
        [Column("LX_ATRIBUTO_SISTEMA", TypeName = "tinyint", Order = 18)]
        [Required]
        [Precision(3)]
        public byte LX_ATRIBUTO_SISTEMA
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a nullable Guid with no ForeignKey attribute, so EF treats it as a plain value
        /// and follows no navigation from it.
        /// </summary>
        [Column("UID_TABELA_VALIDA", TypeName = "uniqueidentifier", Order = 19)]
        public System.Guid? UID_TABELA_VALIDA
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a required non-nullable short without a Precision attribute, unlike the other
        /// small numeric columns. An unset value saves as 0.
        /// </summary>
        [Column("LX_TABELA_ATRIBUTO", TypeName = "smallint", Order = 20)]
        [Required]
        [FunctionalPoint("DomainName[LX_TABELA_ATRIBUTO]")]
        public short LX_TABELA_ATRIBUTO
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The navigations are virtual so EF can create lazy-loading proxies. On an object built
        /// with new rather than materialized by the context, this and every collection below stay
        /// null until assigned, because the class has no constructor to initialize them.
        /// </summary>
        public virtual TCS_ATRIBUTO_DEFINICAO ATRIBUTO_DEFINICAO_SUPERIOR
        {
            get;
            set;
        }

        public virtual TCS_ATRIBUTO_TIPO TCS_ATRIBUTO_TIPO
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<CRM_PFJ_ATRIBUTO> CRM_PFJ_ATRIBUTO_LISTA
        {
            get;
            set;
        }
    
        /// <summary>
        /// This holds the rows whose TCS_ATRIBUTO_DEFINICAO navigation points here. The numbered
        /// lists that follow hold rows that point here through the other four navigations.
        /// </summary>
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO_LISTA
        {
            get;
            set;
        }
    
        /// <summary>
        /// The ZENRATIX collections are separate because LJV_CARGA_ZENRATIX_MERCADOLOGICO holds five
        /// foreign keys to this table. Each InverseProperty pairs one list with one of those
        /// navigations, and removing any of them leaves Entity Framework unable to match the
        /// relationships.
        /// </summary>
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO1")]
        public virtual ICollection<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO_LISTA1
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO2")]
        public virtual ICollection<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO_LISTA2
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO3")]
        public virtual ICollection<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO_LISTA3
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO4")]
        public virtual ICollection<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO_LISTA4
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<LJV_LOJA_ATRIBUTO> LJV_LOJA_ATRIBUTO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_ARTIGO_ATRIBUTO> PRD_ARTIGO_ATRIBUTO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_CLASSE_ATRIBUTO> PRD_CLASSE_ATRIBUTO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_CLASSE_VARIANTE_NIVEL> PRD_CLASSE_VARIANTE_NIVEL_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_CLASSE_VARIANTE> PRD_CLASSE_VARIANTE_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_GRADE> PRD_GRADE_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_MERCADOLOGICO_NIVEL> PRD_MERCADOLOGICO_NIVEL_LISTA
        {
            get;
            set;
        }
    
        /// <summary>
        /// The suffixes do not line up with the pack numbers. PRD_PACK_LISTA pairs with
        /// ATRIBUTO_DEFINICAO_PACK_2, PRD_PACK_LISTA1 with ATRIBUTO_DEFINICAO_PACK_3, and
        /// PRD_PACK_LISTA2 with ATRIBUTO_DEFINICAO_PACK_1, so read the InverseProperty before
        /// choosing a list.
        /// </summary>
        [InverseProperty("ATRIBUTO_DEFINICAO_PACK_2")]
        public virtual ICollection<PRD_PACK> PRD_PACK_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("ATRIBUTO_DEFINICAO_PACK_3")]
        public virtual ICollection<PRD_PACK> PRD_PACK_LISTA1
        {
            get;
            set;
        }
    
        [InverseProperty("ATRIBUTO_DEFINICAO_PACK_1")]
        public virtual ICollection<PRD_PACK> PRD_PACK_LISTA2
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<PRD_TABELA_MEDIDA> PRD_TABELA_MEDIDA_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<STK_SKU_SOB_MEDIDA> STK_SKU_SOB_MEDIDA_LISTA
        {
            get;
            set;
        }
    
        /// <summary>
        /// This pairs with the TCS_ATRIBUTO_DEFINICAO navigation, which is bound to
        /// ID_ATRIBUTO_DEFINICAO_FILTRO, so it holds filter rows whose ID_ATRIBUTO_DEFINICAO_FILTRO
        /// equals this key. LISTA1 below holds the rows whose ID_ATRIBUTO_DEFINICAO equals it.
        /// </summary>
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<TCS_ATRIBUTO_DEFINICAO_FILTRO> TCS_ATRIBUTO_DEFINICAO_FILTRO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO1")]
        public virtual ICollection<TCS_ATRIBUTO_DEFINICAO_FILTRO> TCS_ATRIBUTO_DEFINICAO_FILTRO_LISTA1
        {
            get;
            set;
        }
    
        /// <summary>
        /// These are the definitions whose ID_ATRIBUTO_DEFINICAO_SUPERIOR equals this key. When
        /// lazy loading is on, walking the tree recursively issues one load per level accessed.
        /// </summary>
        [InverseProperty("ATRIBUTO_DEFINICAO_SUPERIOR")]
        public virtual ICollection<TCS_ATRIBUTO_DEFINICAO> TCS_ATRIBUTO_DEFINICAO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<TCS_ATRIBUTO> TCS_ATRIBUTO_LISTA
        {
            get;
            set;
        }
    
        [InverseProperty("TCS_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<TCS_ATRIBUTO_VALOR> TCS_ATRIBUTO_VALOR_LISTA
        {
            get;
            set;
        }

        #endregion

    }
    
    /// <summary>
    /// This class derives from EntityTypeConfiguration so it can be registered with a model
    /// builder, but its constructor adds no fluent rules. Any rule added there later overrides the
    /// matching attribute above.
    /// </summary>
    public class TCS_ATRIBUTO_DEFINICAOConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO_DEFINICAO>
    {
        public TCS_ATRIBUTO_DEFINICAOConfiguration()
        {
        }
    }
}
