/*
 * Maps the address rows of a TBC_PFJ for Entity Framework. Each TBC_PFJ_ENDERECO carries a
 * required ID_PFJ that points to its owner, and TBC_PFJ reaches these rows through its
 * TBC_PFJ_ENDERECO_LISTA collection, so one TBC_PFJ can have many of them. The address columns
 * repeat those on TBC_PFJ with the same lengths, so values copy between the two without
 * truncation. The class has no Table attribute, so its table name and schema come from the
 * context's conventions or configuration.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_PFJ_ENDERECO (the addresses of a person) as the base-register model sees it; columns follow
    /// 044_BeltaroAdministrativoBM/src/TBC_PFJ_ENDERECO.cs.
    /// </summary>
    public partial class TBC_PFJ_ENDERECO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// This is a database identity: it holds 0 on a new object until the object is saved.
        /// </summary>
        [Key()]
        [Column("ID_PFJ_ENDERECO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PFJ_ENDERECO { get; set; }
        /// <summary>
        /// It is non-nullable, so every row must belong to a TBC_PFJ. A new owner can be linked by
        /// setting the TBC_PFJ navigation, and Entity Framework copies its generated id here on
        /// save.
        /// </summary>
        [Column("ID_PFJ", TypeName = "int", Order = 2)]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int ID_PFJ { get; set; }
        /// <summary>
        /// It is a non-nullable byte with no foreign key, so a value left unset is stored as 0.
        /// </summary>
        [Column("LX_TIPO_ENDERECO", TypeName = "tinyint", Order = 3)]
        [Precision(3)]
        public byte LX_TIPO_ENDERECO { get; set; }
        /// <summary>
        /// No string column in this class is marked Required, so null is accepted for all of them,
        /// including NOME_ENDERECO.
        /// </summary>
        [Column("NOME_ENDERECO", TypeName = "varchar", Order = 4)]
        [MaxLength(30)]
        public string NOME_ENDERECO { get; set; }
        [Column("CNPJ_CPF_COLETA_ENTREGA", TypeName = "varchar", Order = 5)]
        [MaxLength(20)]
        public string CNPJ_CPF_COLETA_ENTREGA { get; set; }
        [Column("INSCR_ESTADUAL", TypeName = "varchar", Order = 6)]
        [MaxLength(20)]
        public string INSCR_ESTADUAL { get; set; }
        [Column("INSCR_MUNICIPAL", TypeName = "varchar", Order = 7)]
        [MaxLength(20)]
        public string INSCR_MUNICIPAL { get; set; }
        [Column("LX_TIPO_LOGRADOURO", TypeName = "tinyint", Order = 8)]
        [Precision(3)]
        public byte? LX_TIPO_LOGRADOURO { get; set; }
        [Column("LOGRADOURO", TypeName = "varchar", Order = 9)]
        [MaxLength(60)]
        public string LOGRADOURO { get; set; }
        [Column("NUMERO", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string NUMERO { get; set; }
        [Column("COMPLEMENTO", TypeName = "varchar", Order = 11)]
        [MaxLength(60)]
        public string COMPLEMENTO { get; set; }
        [Column("BAIRRO", TypeName = "varchar", Order = 12)]
        [MaxLength(60)]
        public string BAIRRO { get; set; }
        [Column("ID_MUNICIPIO", TypeName = "int", Order = 13)]
        [ForeignKey("GEO_MUNICIPIO")]
        public int? ID_MUNICIPIO { get; set; }
        [Column("MUNICIPIO", TypeName = "varchar", Order = 14)]
        [MaxLength(60)]
        public string MUNICIPIO { get; set; }
        [Column("ID_UF", TypeName = "smallint", Order = 15)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short? ID_UF { get; set; }
        [Column("UF", TypeName = "varchar", Order = 16)]
        [MaxLength(4)]
        public string UF { get; set; }
        [Column("ID_CEP", TypeName = "int", Order = 17)]
        [ForeignKey("GEO_CEP")]
        public int? ID_CEP { get; set; }
        [Column("CEP", TypeName = "varchar", Order = 18)]
        [MaxLength(10)]
        public string CEP { get; set; }
        [Column("ID_PAIS", TypeName = "smallint", Order = 19)]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public short? ID_PAIS { get; set; }
        [Column("PAIS", TypeName = "varchar", Order = 20)]
        [MaxLength(60)]
        public string PAIS { get; set; }
        [Column("OBS_ENDERECO", TypeName = "varchar", Order = 21)]
        [MaxLength(250)]
        public string OBS_ENDERECO { get; set; }
        /// <summary>
        /// Each row keeps its own flag, and nothing in this class stops several rows of the same
        /// TBC_PFJ from all having INDICA_PRINCIPAL set to true.
        /// </summary>
        [Column("INDICA_PRINCIPAL", TypeName = "bit", Order = 22)]
        [Precision(1)]
        public bool INDICA_PRINCIPAL { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 23)]
        [Precision(1)]
        public bool INATIVO { get; set; }
        /// <summary>
        /// It is nullable and has no ForeignKey or navigation, so the model enforces no link for
        /// it.
        /// </summary>
        [Column("EX_ID_PFJ_ENDERECO", TypeName = "int", Order = 24)]
        public int? EX_ID_PFJ_ENDERECO { get; set; }
        /// <summary>
        /// This is a plain bit flag; it is false on a new object because the class has no
        /// constructor that sets it.
        /// </summary>
        [Column("INDICA_ENDERECO_ULTILIZADO", TypeName = "bit", Order = 25)]
        [Precision(1)]
        public bool INDICA_ENDERECO_ULTILIZADO { get; set; }

        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual GEO_CEP GEO_CEP { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }
}
