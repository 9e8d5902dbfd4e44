/*
 * Maps a row of LX_MVD.MVD_DOCUMENTO_STATUS for Entity Framework 6 through attributes alone. Each
 * row is a status of a document type, which can be narrowed to a class, a subclass and an economic
 * group filter. It holds an order number, a short code, a description and a question text. Each
 * row points to other rows of the same table through four self-referencing keys: required yes and
 * no targets and optional yes and no alternatives. The inverse collections load the rows that
 * point back.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;
using xNotation = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.BM
{
    [Table("MVD_DOCUMENTO_STATUS", Schema = "LX_MVD")]
	[Audit(AuditType.None)]
    public class MVD_DOCUMENTO_STATUS : IBeltaro
    {
        #region Propriedades
        /// <summary>
        /// Required but not part of the key: Entity Framework tells rows apart only by
        /// ID_DOCUMENTO_STATUS.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }

        /// <summary>
        /// Nullable, so the link to TBC_GRUPO_ECONOMICO is optional; the [ForeignKey] string must
        /// match the navigation property's name exactly.
        /// </summary>
        [Column("ID_GPECON_FILTRO", TypeName = "int", Order = 1)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int? ID_GPECON_FILTRO { get; set; }

        /// <summary>
        /// The only key. Identity means the database assigns the value on insert and Entity
        /// Framework reads it back, so a value set before SaveChanges is not sent.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_STATUS", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Documento Status")]
        public int ID_DOCUMENTO_STATUS { get; set; }

        /// <summary>
        /// Non-nullable smallint, so every status needs a document type and the value must fit in
        /// -32768..32767.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 3)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Class and subclass are nullable, so either or both may be left unset.
        /// </summary>
        [Column("ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 4)]
        [Display(Name = "Id Documento Classe")]
        [ForeignKey("MVD_DOCUMENTO_CLASSE")]
        public int? ID_DOCUMENTO_CLASSE { get; set; }

        [Column("ID_DOCUMENTO_SUBCLASSE", TypeName = "int", Order = 5)]
        [Display(Name = "Id Documento SubClasse")]
        [ForeignKey("MVD_DOCUMENTO_SUBCLASSE")]
        public int? ID_DOCUMENTO_SUBCLASSE { get; set; }

        /// <summary>
        /// Required smallint; nothing in this class keeps the sequence unique or ordered.
        /// </summary>
        [Column("SEQUENCIA_STATUS", TypeName = "smallint", Order = 6)]
        [Required]
        public short SEQUENCIA_STATUS { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true lets "" pass validation while null fails; with MaxLength(3),
        /// "ABC" passes and "ABCD" fails.
        /// </summary>
        [Column("SIGLA_STATUS", TypeName = "varchar", Order = 7)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(3)]
        public string SIGLA_STATUS { get; set; }

        [Column("DESC_STATUS", TypeName = "varchar", Order = 8)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string DESC_STATUS { get; set; }

        /// <summary>
        /// Same rule as the other texts: null fails, "" passes, and the limit is 80 characters.
        /// </summary>
        [Column("PERGUNTA", TypeName = "varchar", Order = 9)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(80)]
        public string PERGUNTA { get; set; }

        /// <summary>
        /// Non-nullable, so Entity Framework treats the yes target as a required link that must
        /// name an existing status row.
        /// </summary>
        [Column("ID_STATUS_RESPOSTA_SIM", TypeName = "int", Order = 10)]
        [Required]
        [Display(Name = "Id Status Resposta SIM")]
        [ForeignKey("ID_STATUS_RESPOSTA_SIM_S")]
        public int ID_STATUS_RESPOSTA_SIM { get; set; }

        /// <summary>
        /// Nullable, so the alternative targets for yes and no are optional links.
        /// </summary>
        [Column("ID_STATUS_ALTERNATIVO_SIM", TypeName = "int", Order = 11)]
        [Display(Name = "Id Status Alternativo p/SIM")]
        [ForeignKey("ID_STATUS_ALTERNATIVO_SIM_S")]
        public int? ID_STATUS_ALTERNATIVO_SIM { get; set; }

        [Column("ID_STATUS_RESPOSTA_NAO", TypeName = "int", Order = 12)]
        [Required]
        [Display(Name = "Id Status Resposta NAO")]
        [ForeignKey("ID_STATUS_RESPOSTA_NAO_S")]
        public int ID_STATUS_RESPOSTA_NAO { get; set; }

        [Column("ID_STATUS_ALTERNATIVO_NAO", TypeName = "int", Order = 13)]
        [Display(Name = "Id Status Alternativo p/NAO")]
        [ForeignKey("ID_STATUS_ALTERNATIVO_NAO_S")]
        public int? ID_STATUS_ALTERNATIVO_NAO { get; set; }

        [Column("INDICA_STATUS_BELTARO", TypeName = "bit", Order = 14)]
        [Required]
        public bool INDICA_STATUS_BELTARO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 15)]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework proxies can load it on first access when lazy loading is
        /// enabled.
        /// </summary>
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Four navigations to the same type; each is tied to its own key column only by the
        /// [ForeignKey] string on that column, so a rename must change both places.
        /// </summary>
        public virtual MVD_DOCUMENTO_STATUS ID_STATUS_RESPOSTA_SIM_S { get; set; }

        public virtual MVD_DOCUMENTO_STATUS ID_STATUS_RESPOSTA_NAO_S { get; set; }

        public virtual MVD_DOCUMENTO_STATUS ID_STATUS_ALTERNATIVO_SIM_S { get; set; }

        public virtual MVD_DOCUMENTO_STATUS ID_STATUS_ALTERNATIVO_NAO_S { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual MVD_DOCUMENTO_CLASSE MVD_DOCUMENTO_CLASSE { get; set; }

        public virtual MVD_DOCUMENTO_SUBCLASSE MVD_DOCUMENTO_SUBCLASSE { get; set; }

        /// <summary>
        /// [InverseProperty] pairs each collection with exactly one of the four self-references, so
        /// Entity Framework does not have to guess between them. Rows whose
        /// ID_STATUS_ALTERNATIVO_NAO equals this row's key load here.
        /// </summary>
        [InverseProperty("ID_STATUS_ALTERNATIVO_NAO_S")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS> ID_STATUS_ALTERNATIVO_NAO_T { get; set; }

        [InverseProperty("ID_STATUS_ALTERNATIVO_SIM_S")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS> ID_STATUS_ALTERNATIVO_SIM_T { get; set; }

        [InverseProperty("ID_STATUS_RESPOSTA_NAO_S")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS> ID_STATUS_RESPOSTA_NAO_T { get; set; }

        [InverseProperty("ID_STATUS_RESPOSTA_SIM_S")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS> ID_STATUS_RESPOSTA_SIM_T { get; set; }

        [InverseProperty("MVD_DOCUMENTO_STATUS")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS_LOG> MVD_DOCUMENTO_STATUS_LOG_LISTA { get; set; }

        /// <summary>
        /// A second log collection, paired with the log entity's MVD_DOCUMENTO_STATUS1 navigation,
        /// so each log row can refer to two statuses.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_STATUS1")]
        public virtual ICollection<MVD_DOCUMENTO_STATUS_LOG> MVD_DOCUMENTO_STATUS_LOG_LISTA1 { get; set; }

        /// <summary>
        /// Maintenance items and maintenance logs each pair with a navigation named
        /// MVD_DOCUMENTO_STATUS on their own entity.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_STATUS")]
        public virtual ICollection<MVD_LOG_MANUTENCAO_ITEM> MVD_LOG_MANUTENCAO_ITEM_LISTA { get; set; }

        [InverseProperty("MVD_DOCUMENTO_STATUS")]
        public virtual ICollection<MVD_LOG_MANUTENCAO> MVD_LOG_MANUTENCAO_LISTA { get; set; }

        #endregion
    }
}
