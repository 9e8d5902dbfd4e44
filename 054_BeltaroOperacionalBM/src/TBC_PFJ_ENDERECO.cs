/*
 * Maps LX_TBC.TBC_PFJ_ENDERECO, rows that belong to a TBC_PFJ. Unlike the tables that share the
 * PFJ key, it has its own identity key, and ID_PFJ is an ordinary required foreign key, so one
 * TBC_PFJ can have any number of these rows. The address columns repeat the inline ones of
 * TBC_PFJ, each text field beside an optional GEO_ foreign key. The configuration class is empty,
 * so the attributes carry the whole mapping.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table TBC_PFJ_ENDERECO as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_PFJ_ENDERECO.cs.
    /// </summary>
    [Table("TBC_PFJ_ENDERECO", Schema="LX_TBC")]
    public partial class TBC_PFJ_ENDERECO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required()]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database assigns this identity key on insert. EF writes the generated value back
        /// after SaveChanges, so a value set beforehand is ignored.
        /// </summary>
        [Key]
        [Column("ID_PFJ_ENDERECO", Order = 1, TypeName = "int"), Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="Id Tbc Pfj Endereco")]
        public int ID_PFJ_ENDERECO { get; set; }
        /// <summary>
        /// ID_PFJ is required but not part of the key, so several rows may share one ID_PFJ.
        /// TBC_PFJ has no collection back to these rows, so they are found by querying on ID_PFJ.
        /// </summary>
        [Column("ID_PFJ", Order = 2, TypeName = "int"), Required()]
        [ForeignKey("TBC_PFJ")]
        public int ID_PFJ { get; set; }
        /// <summary>
        /// This is a required tinyint mapped to byte; an instance that never sets it saves 0.
        /// </summary>
        [Column("LX_TIPO_ENDERECO", Order = 3, TypeName = "tinyint"), Required()]
        public byte LX_TIPO_ENDERECO { get; set; }
        [Column("NOME_ENDERECO", Order = 4, TypeName = "varchar"), MaxLength(30)]
        public string NOME_ENDERECO { get; set; }
        [Column("CNPJ_CPF_COLETA_ENTREGA", Order = 5, TypeName = "varchar"), MaxLength(20)]
        public string CNPJ_CPF_COLETA_ENTREGA { get; set; }
        [Column("INSCR_ESTADUAL", Order = 6, TypeName = "varchar"), MaxLength(20)]
        public string INSCR_ESTADUAL { get; set; }
        [Column("INSCR_MUNICIPAL", Order = 7, TypeName = "varchar"), MaxLength(20)]
        public string INSCR_MUNICIPAL { get; set; }
        [Column("LX_TIPO_LOGRADOURO", Order = 8, TypeName = "tinyint")]
        public byte? LX_TIPO_LOGRADOURO { get; set; }
        [Column("LOGRADOURO", Order = 9, TypeName = "varchar"), MaxLength(60)]
        public string LOGRADOURO { get; set; }
        [Column("NUMERO", Order = 10, TypeName = "varchar"), MaxLength(60)]
        public string NUMERO { get; set; }
        [Column("COMPLEMENTO", Order = 11, TypeName = "varchar"), MaxLength(60)]
        public string COMPLEMENTO { get; set; }
        [Column("BAIRRO", Order = 12, TypeName = "varchar"), MaxLength(60)]
        public string BAIRRO { get; set; }
        /// <summary>
        /// As in TBC_PFJ, ID_MUNICIPIO, ID_UF, ID_CEP and ID_PAIS sit beside the text columns
        /// MUNICIPIO, UF, CEP and PAIS. Nothing here keeps each pair consistent.
        /// </summary>
        [Column("ID_MUNICIPIO", Order = 13, TypeName = "int")]
        [ForeignKey("GEO_MUNICIPIO")]
        public int? ID_MUNICIPIO { get; set; }
        [Column("MUNICIPIO", Order = 14, TypeName = "varchar"), MaxLength(60)]
        public string MUNICIPIO { get; set; }
        [Column("ID_UF", Order = 15, TypeName = "smallint")]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        public Int16? ID_UF { get; set; }
        [Column("UF", Order = 16, TypeName = "varchar"), MaxLength(4)]
        public string UF { get; set; }
        [Column("ID_CEP", Order = 17, TypeName = "int")]
        [ForeignKey("GEO_CEP")]
        public int? ID_CEP { get; set; }
        [Column("CEP", Order = 18, TypeName = "varchar"), MaxLength(10)]
        public string CEP { get; set; }
        [Column("ID_PAIS", Order = 19, TypeName = "smallint")]
        [ForeignKey("GEO_PAIS")]
        public Int16? ID_PAIS { get; set; }
        [Column("PAIS", Order = 20, TypeName = "varchar"), MaxLength(60)]
        public string PAIS { get; set; }
        [Column("OBS_ENDERECO", Order = 21, TypeName = "varchar"), MaxLength(250)]
        public string OBS_ENDERECO { get; set; }
        /// <summary>
        /// Nothing in this mapping limits a PFJ to a single row with INDICA_PRINCIPAL set. Several
        /// rows of one PFJ can all be true or all be false, and callers must decide which row to
        /// use.
        /// </summary>
        [Column("INDICA_PRINCIPAL", Order = 22, TypeName = "bit"), Required()]
        public Boolean INDICA_PRINCIPAL { get; set; }
        /// <summary>
        /// INATIVO is only a stored bit; nothing in this class filters inactive rows out of
        /// queries.
        /// </summary>
        [Column("INATIVO", Order = 23, TypeName = "bit"), Required()]
        public Boolean INATIVO { get; set; }
        /// <summary>
        /// This is a plain nullable int with no ForeignKey attribute, so EF does not check that it
        /// names an existing TBC_PFJ_ENDERECO row.
        /// </summary>
        [Column("EX_ID_PFJ_ENDERECO", Order = 24, TypeName = "int")]
        public int? EX_ID_PFJ_ENDERECO { get; set; }
        /// <summary>
        /// This is a required bit that saves false when unset.
        /// </summary>
        [Column("INDICA_ENDERECO_ULTILIZADO", Order = 25, TypeName = "bit"), Required()]
        public Boolean INDICA_ENDERECO_ULTILIZADO { get; set; }

        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual GEO_CEP GEO_CEP { get; set; }
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class TBC_PFJ_ENDERECOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TBC_PFJ_ENDERECO>
    {
        /// <summary>
        /// The constructor stays empty. Any fluent call added here would take precedence over the
        /// attributes in EF6.
        /// </summary>
        public TBC_PFJ_ENDERECOConfiguration()
        {
        }
    }
}
