/*
 * Maps LX_TBC.TBC_PFJ for Entity Framework as the central record. Its identity key ID_PFJ is
 * reused as the primary key of TBC_FILIAL, TBC_FORNECEDOR and TBC_CLIENTE_ATACADO, so one TBC_PFJ
 * can carry several of those at once. Besides those one-to-one links, it holds its own address and
 * phone columns and optional lookups to GEO_ and LCF_ tables. Through the other part of this
 * partial class it also holds a collection of TBC_PFJ_ENDERECO rows. A new TBC_PFJ has to be
 * saved, or set as the navigation of its dependents, before those dependents can get a valid key.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_PFJ as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_PFJ.cs.
    /// </summary>
    [Table("TBC_PFJ", Schema = "LX_TBC")]
    public partial class TBC_PFJ : IBeltaro
    {
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required()]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// It is nullable and has no ForeignKey or navigation, so the model enforces no
        /// relationship for it.
        /// </summary>
        [Column("ID_GPECON_FILTRO", TypeName="int", Order=1)]
        [Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO { get; set; }
        /// <summary>
        /// This is a database identity: a new instance holds 0 until SaveChanges, and any value set
        /// before the insert is not sent.
        /// </summary>
        [Key()]
        [Column("ID_PFJ", TypeName="int", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_PFJ { get; set; }
        /// <summary>
        /// This is a fixed-length char(18) column, so shorter codes are read back with trailing
        /// spaces.
        /// </summary>
        [Column("CODIGO_PFJ", TypeName="char", Order=3)]
        [MaxLength(18)]
        public string CODIGO_PFJ { get; set; }
        [Column("RAZAO_SOCIAL_NOME_COMPLETO", TypeName="varchar", Order=4)]
        [MaxLength(120)]
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
        [Column("NOME_FANTASIA_APELIDO", TypeName="varchar", Order=5)]
        [MaxLength(60)]
        public string NOME_FANTASIA_APELIDO { get; set; }
        /// <summary>
        /// It is a nullable tinyint with no foreign key, and the model places no limit on which
        /// values it takes.
        /// </summary>
        [Column("LX_PFJ_FISICA_JURIDICA", TypeName="tinyint", Order=6)]
        [Precision(3)]
        public Nullable<byte> LX_PFJ_FISICA_JURIDICA { get; set; }
        [Column("CNPJ_CPF", TypeName="varchar", Order=7)]
        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }
        [Column("INSCR_ESTADUAL", TypeName="varchar", Order=8)]
        [MaxLength(20)]
        public string INSCR_ESTADUAL { get; set; }
        [Column("INSCR_MUNICIPAL", TypeName="varchar", Order=9)]
        [MaxLength(20)]
        public string INSCR_MUNICIPAL { get; set; }
        [Column("INSCRICAO_SUFRAMA", TypeName="varchar", Order=10)]
        [MaxLength(20)]
        public string INSCRICAO_SUFRAMA { get; set; }
        [Column("ID_INDICADOR_FISCAL_PFJ", TypeName="smallint", Order=11)]
        [ForeignKey("LCF_INDICADOR_FISCAL_PFJ")]
        [Precision(10)]
        public Nullable<short> ID_INDICADOR_FISCAL_PFJ { get; set; }
        [Column("ID_REGIME_TRIBUTARIO", TypeName="smallint", Order=12)]
        [ForeignKey("LCF_REGIME_TRIBUTARIO")]
        [Precision(10)]
        public Nullable<short> ID_REGIME_TRIBUTARIO { get; set; }
        [Column("ID_AGRUPADOR_REGRA_PFJ", TypeName="int", Order=13)]
        [Display(Name="Id Lcf Agrupador Regra")]
        [ForeignKey("LCF_AGRUPADOR_REGRA_PFJ")]
        public Nullable<int> ID_AGRUPADOR_REGRA_PFJ { get; set; }
        /// <summary>
        /// Both dates are required, non-nullable DateTime values, and nothing in this class sets
        /// them. A new row left unset therefore sends DateTime.MinValue, which lies outside the SQL
        /// datetime range and makes the insert fail.
        /// </summary>
        [Column("DATA_CADASTRO", TypeName="datetime", Order=14)]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_CADASTRO { get; set; }
        [Column("DATA_ALTERACAO", TypeName="datetime", Order=15)]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_ALTERACAO { get; set; }
        /// <summary>
        /// These flags are stored apart from the other tables. Nothing here keeps INDICA_FILIAL or
        /// INDICA_FORNECEDOR in step with whether a matching TBC_FILIAL or TBC_FORNECEDOR row
        /// exists.
        /// </summary>
        [Column("INDICA_CLIENTE_LOJA", TypeName="bit", Order=16)]
        [Required()]
        [Precision(1)]
        public bool INDICA_CLIENTE_LOJA { get; set; }
        [Column("INDICA_FORNECEDOR", TypeName="bit", Order=17)]
        [Required()]
        [Precision(1)]
        public bool INDICA_FORNECEDOR { get; set; }
        [Column("INDICA_TRANSPORTADORA", TypeName="bit", Order=18)]
        [Required()]
        [Precision(1)]
        public bool INDICA_TRANSPORTADORA { get; set; }
        [Column("INDICA_FILIAL", TypeName="bit", Order=19)]
        [Required()]
        [Precision(1)]
        public bool INDICA_FILIAL { get; set; }
        [Column("INDICA_ESTRANGEIRO", TypeName="bit", Order=20)]
        [Required()]
        [Precision(1)]
        public bool INDICA_ESTRANGEIRO { get; set; }
        [Column("LX_TIPO_LOGRADOURO", TypeName="tinyint", Order=21)]
        [Precision(3)]
        public Nullable<byte> LX_TIPO_LOGRADOURO { get; set; }
        [Column("LOGRADOURO", TypeName="varchar", Order=22)]
        [MaxLength(60)]
        public string LOGRADOURO { get; set; }
        [Column("NUMERO", TypeName="varchar", Order=23)]
        [MaxLength(60)]
        public string NUMERO { get; set; }
        [Column("COMPLEMENTO", TypeName="varchar", Order=24)]
        [MaxLength(60)]
        public string COMPLEMENTO { get; set; }
        [Column("BAIRRO", TypeName="varchar", Order=25)]
        [MaxLength(60)]
        public string BAIRRO { get; set; }
        /// <summary>
        /// Each place is kept both as a nullable foreign key (ID_MUNICIPIO, ID_UF, ID_CEP, ID_PAIS)
        /// and as free text (MUNICIPIO, UF, CEP, PAIS). The class does not derive one from the
        /// other, so both must be written together to stay consistent.
        /// </summary>
        [Column("ID_MUNICIPIO", TypeName="int", Order=26)]
        [ForeignKey("GEO_MUNICIPIO")]
        public Nullable<int> ID_MUNICIPIO { get; set; }
        [Column("MUNICIPIO", TypeName="varchar", Order=27)]
        [MaxLength(60)]
        public string MUNICIPIO { get; set; }
        [Column("ID_UF", TypeName="smallint", Order=28)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public Nullable<short> ID_UF { get; set; }
        [Column("UF", TypeName="varchar", Order=29)]
        [MaxLength(4)]
        public string UF { get; set; }
        [Column("ID_CEP", TypeName="int", Order=30)]
        [ForeignKey("GEO_CEP")]
        public Nullable<int> ID_CEP { get; set; }
        [Column("CEP", TypeName="varchar", Order=31)]
        [MaxLength(10)]
        public string CEP { get; set; }
        [Column("ID_PAIS", TypeName="smallint", Order=32)]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public Nullable<short> ID_PAIS { get; set; }
        [Column("PAIS", TypeName="varchar", Order=33)]
        [MaxLength(60)]
        public string PAIS { get; set; }
        [Column("OBS_ENDERECO", TypeName="varchar", Order=34)]
        [MaxLength(250)]
        public string OBS_ENDERECO { get; set; }
        /// <summary>
        /// Each phone number is split into DDI, DDD and number columns of at most 5, 5 and 20
        /// characters.
        /// </summary>
        [Column("DDI_CELULAR", TypeName="varchar", Order=35)]
        [MaxLength(5)]
        public string DDI_CELULAR { get; set; }
        [Column("DDD_CELULAR", TypeName="varchar", Order=36)]
        [MaxLength(5)]
        public string DDD_CELULAR { get; set; }
        [Column("FONE_CELULAR", TypeName="varchar", Order=37)]
        [MaxLength(20)]
        public string FONE_CELULAR { get; set; }
        [Column("DDI_FIXO", TypeName="varchar", Order=38)]
        [MaxLength(5)]
        public string DDI_FIXO { get; set; }
        [Column("DDD_FIXO", TypeName="varchar", Order=39)]
        [MaxLength(5)]
        public string DDD_FIXO { get; set; }
        [Column("FONE_FIXO", TypeName="varchar", Order=40)]
        [MaxLength(20)]
        public string FONE_FIXO { get; set; }
        [Column("RAMAL", TypeName="varchar", Order=41)]
        [MaxLength(6)]
        public string RAMAL { get; set; }
        [Column("EMAIL", TypeName="varchar", Order=42)]
        [MaxLength(250)]
        public string EMAIL { get; set; }
        /// <summary>
        /// It is a bigint with no foreign key or navigation, so Entity Framework maps it as a plain
        /// nullable number.
        /// </summary>
        [Column("ID_USUARIO", TypeName="bigint", Order=43)]
        public Nullable<long> ID_USUARIO { get; set; }

        public virtual GEO_CEP GEO_CEP { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual LCF_REGIME_TRIBUTARIO LCF_REGIME_TRIBUTARIO { get; set; }
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
        public virtual GEO_PAIS GEO_PAIS { get; set; }
        public virtual LCF_AGRUPADOR_REGRA_PFJ LCF_AGRUPADOR_REGRA_PFJ { get; set; }
        public virtual LCF_INDICADOR_FISCAL_PFJ LCF_INDICADOR_FISCAL_PFJ { get; set; }
        /// <summary>
        /// These four navigations are single references, not collections, despite the _LISTA
        /// suffix. TBC_CLIENTE_ATACADO, TBC_FILIAL and TBC_FORNECEDOR each use the TBC_PFJ id as
        /// their own key, so there is at most one of each per TBC_PFJ. A navigation is null when no
        /// such row exists or when it has not been loaded.
        /// </summary>
        public virtual TBC_CLIENTE_ATACADO TBC_CLIENTE_ATACADO_LISTA { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL_LISTA { get; set; }
        public virtual TBC_FORNECEDOR TBC_FORNECEDOR_LISTA { get; set; }
        public virtual TBC_TRANSPORTADORA TBC_TRANSPORTADORA_LISTA { get; set; }
    }
}
