/*
 * Maps a promotion row to the LX_PRM.PRM_PROMOCAO table for Entity Framework 6, with column names,
 * SQL types and key rules all given by attributes. The entity holds scalar columns, two reference
 * navigations bound to their keys by ForeignKey attributes, and many child collections tied back
 * to it by InverseProperty. The companion configuration class adds no rules, so every mapping for
 * this table lives on the entity's attributes.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.Design),
     Table("PRM_PROMOCAO", Schema = "LX_PRM")]
    public class PRM_PROMOCAO : IBeltaro
    {
        /// <summary>
        /// New instances start with INDICA_OCULTAR_PDV cleared, and rows loaded by Entity Framework
        /// get the stored value because materialization sets properties after the constructor runs.
        /// The collections are not created here, so they stay null on a new object until assigned
        /// or loaded.
        /// </summary>
        public PRM_PROMOCAO()
        {
            this.INDICA_OCULTAR_PDV = false;
        }

        [Column("ID_BELTARO", TypeName = "int", Order = 0),
         Required(AllowEmptyStrings = true)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this identity on insert, and Entity Framework reads it back after
        /// SaveChanges, so any value set before the insert is discarded. Until then a new object
        /// carries 0.
        /// </summary>
        [Column("ID_PROMOCAO", TypeName = "int", Order = 1),
         Key, Required(AllowEmptyStrings = true),
			DatabaseGenerated(DatabaseGeneratedOption.Identity),
         Precision(10)]
        public int ID_PROMOCAO { get; set; }

        /// <summary>
        /// This nullable foreign key makes the link to PRM_PROMOCAO_GRUPO optional. ForeignKey
        /// names the navigation property, which is how Entity Framework pairs this column with
        /// PRM_PROMOCAO_GRUPO.
        /// </summary>
        [Column("ID_PROMOCAO_GRUPO", TypeName = "int", Order = 2),
		    ForeignKey(nameof(PRM_PROMOCAO_GRUPO)),
		    Precision(10)]
        public int? ID_PROMOCAO_GRUPO { get; set; }

        /// <summary>
        /// Because this key can't be null, Entity Framework treats the relationship to
        /// TBC_BANDEIRA_REDE as required.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 3),
			Required,
		    ForeignKey(nameof(TBC_BANDEIRA_REDE)),
		    Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// The datetime column stores time in steps of about 3 ms, so a value read back can differ
        /// in its milliseconds from the one written.
        /// </summary>
        [Column("DATA_CADASTRAMENTO", TypeName = "datetime", Order = 4),
         Required(AllowEmptyStrings = true), Precision(23), Scale(3)]
        public System.DateTime DATA_CADASTRAMENTO { get; set; }

        [Column("DESC_PROMOCAO", TypeName = "varchar", Order = 5),
         Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_PROMOCAO { get; set; }

        [Column("LX_STATUS", TypeName = "tinyint", Order = 6),
         Required(AllowEmptyStrings = true), Precision(3)]
        public byte LX_STATUS { get; set; }

        /// <summary>
        /// Set this before saving: DateTime's default, 0001-01-01, lies below the earliest value
        /// the SQL Server datetime type accepts (1753-01-01), so an unset date fails on insert. The
        /// same holds for DATA_DESATIVAR and DATA_CADASTRAMENTO.
        /// </summary>
        [Column("DATA_ATIVAR", TypeName = "datetime", Order = 7),
         Required(AllowEmptyStrings = true), Precision(23), Scale(3)]
        public System.DateTime DATA_ATIVAR { get; set; }

        [Column("DATA_DESATIVAR", TypeName = "datetime", Order = 8),
         Required(AllowEmptyStrings = true), Precision(23), Scale(3)]
        public System.DateTime DATA_DESATIVAR { get; set; }

        [Column("QTDE_LIMITE_ATENDIMENTO", TypeName = "int", Order = 9)]
        public int? QTDE_LIMITE_ATENDIMENTO { get; set; }

        /// <summary>
        /// Stored as tinyint, so codes range from 0 to 255. The other LX_FILTRO_ columns and
        /// LX_PRIORIDADE_PROMOCAO follow the same pattern.
        /// </summary>
        [Column("LX_FILTRO_TIPO_PGTO", TypeName = "tinyint", Order = 10),
			Required(AllowEmptyStrings = true)]
	    [FunctionalPoint("DomainName[LX_FILTRO_TIPO_PGTO]")]
	    [Precision(3)]
        public byte LX_FILTRO_TIPO_PGTO { get; set; }

        [Column("LX_FILTRO_TIPO_OPERACAO", TypeName = "tinyint", Order = 11),
			Required(AllowEmptyStrings = true)]
	    [FunctionalPoint("DomainName[LX_FILTRO_TIPO_OPERACAO]")]
	    [Precision(3)]
        public byte LX_FILTRO_TIPO_OPERACAO { get; set; }

        [Column("LX_FILTRO_TIPO_LOJA", TypeName = "tinyint", Order = 12),
			Required(AllowEmptyStrings = true)]
	    [FunctionalPoint("DomainName[LX_FILTRO_TIPO_LOJA]")]
	    [Precision(3)]
        public byte LX_FILTRO_TIPO_LOJA { get; set; }

        [Column("LX_PRIORIDADE_PROMOCAO", TypeName = "tinyint", Order = 13),
			Required(AllowEmptyStrings = true)]
	    [FunctionalPoint("DomainName[LX_PRIORIDADE_PROMOCAO]")]
	    [Precision(3)]
        public byte LX_PRIORIDADE_PROMOCAO { get; set; }

        [Column("INDICA_EXCLUSIVA", TypeName = "bit", Order = 14),
			Required(AllowEmptyStrings = true),
         Precision(1)]
        public bool INDICA_EXCLUSIVA { get; set; }

        [Column("INDICA_PROMOCAO_POR_CLIENTE", TypeName = "bit", Order = 15),
			Required(AllowEmptyStrings = true),
         Precision(1)]
        public bool INDICA_PROMOCAO_POR_CLIENTE { get; set; }

        [Column("INDICA_COMPULSORIA", TypeName = "bit", Order = 16),
			Required(AllowEmptyStrings = true),
         Precision(1)]
        public bool INDICA_COMPULSORIA { get; set; }

        [Column("INDICA_INATIVO", TypeName = "bit", Order = 17),
			Required(AllowEmptyStrings = true),
         Precision(1)]
        public bool INDICA_INATIVO { get; set; }

        [Column("INDICA_MENOR_VALOR", TypeName = "bit", Order = 18),
			Required(AllowEmptyStrings = true),
         Precision(1)]
        public bool INDICA_MENOR_VALOR { get; set; }

		/// <summary>
		/// With no Required attribute, this maps to a nullable varchar(50), unlike DESC_PROMOCAO.
		/// Longer values fail Entity Framework's MaxLength validation on save.
		/// </summary>
		[Column("ID_PROMO_EXTERNA", TypeName = "varchar", Order = 19),
         MaxLength(50)]
        public string ID_PROMO_EXTERNA { get; set; }

		[Column("INDICA_OCULTAR_PDV", TypeName = "bit", Order = 20),
         Required(AllowEmptyStrings = true)]
		public bool INDICA_OCULTAR_PDV { get; set; }


        public virtual PRM_PROMOCAO_GRUPO PRM_PROMOCAO_GRUPO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }


        /// <summary>
        /// The collections are virtual so Entity Framework can override them in proxy types for
        /// lazy loading or change tracking when those features are on.
        /// </summary>
        [InverseProperty(nameof(CRM_CAMPANHA_ACAO.PRM_PROMOCAO))]
        public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }

        [InverseProperty(nameof(CRM_CARGA_LOJA_VENDA_PROMOCAO.PRM_PROMOCAO))]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_PROMOCAO> CRM_CARGA_LOJA_VENDA_PROMOCAO_LISTA { get; set; }

        [InverseProperty(nameof(LJV_ATENDIMENTO_ACAO_PROMOCAO.PRM_PROMOCAO))]
        public virtual ICollection<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO_LISTA { get; set; }

        [InverseProperty(nameof(LJV_ATENDIMENTO_DESCONTO.PRM_PROMOCAO))]
        public virtual ICollection<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO_LISTA { get; set; }

        [InverseProperty(nameof(LJV_COMISSAO_REGRA_PROMOCAO.PRM_PROMOCAO))]
        public virtual ICollection<LJV_COMISSAO_REGRA_PROMOCAO> LJV_COMISSAO_REGRA_PROMOCAO_LISTA { get; set; }

        [InverseProperty(nameof(PRD_REMARCACAO.PRM_PROMOCAO))]
        public virtual ICollection<PRD_REMARCACAO> PRD_REMARCACAO_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_FILTRO_LOJA.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_LOJA> PRM_PROMOCAO_FILTRO_LOJA_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> PRM_PROMOCAO_FILTRO_OPERACAO_VENDA_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA { get; set; }

        /// <summary>
        /// PRM_PROMOCAO_HIERARQUIA points at this entity twice, through PROMOCAO_HIERARQUIA and
        /// PROMOCAO_EXCLUIDA. The InverseProperty on this collection and on the next is what tells
        /// Entity Framework which of the two relationships each collection belongs to.
        /// </summary>
        [InverseProperty(nameof(PRM_PROMOCAO_HIERARQUIA.PROMOCAO_HIERARQUIA))]
        public virtual ICollection<PRM_PROMOCAO_HIERARQUIA> PRM_PROMOCAO_HIERARQUIA_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_HIERARQUIA.PROMOCAO_EXCLUIDA))]
        public virtual ICollection<PRM_PROMOCAO_HIERARQUIA> PRM_PROMOCAO_HIERARQUIA_LISTA1 { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_HORARIO.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_TAG.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_TAG> PRM_PROMOCAO_TAG_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO))]
        public virtual ICollection<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA_LISTA { get; set; }
    }

    /// <summary>
    /// Its constructor configures nothing, so registering it only adds the entity to the model with
    /// the mapping taken from the attributes.
    /// </summary>
    public class PRM_PROMOCAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRM_PROMOCAO>
    {
        public PRM_PROMOCAOConfiguration()
        {
        }
    }
}
