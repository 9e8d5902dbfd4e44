/*
 * Maps the loyalty program table in the LX_CRM schema to an Entity Framework 6 entity. A program
 * belongs to one TBC_BANDEIRA_REDE through ID_BANDEIRA_REDE and carries a description, a tinyint
 * type code and a start and end date. Eleven collection navigations, each paired by
 * InverseProperty with a CRM_FID_PROGRAMA reference on the child type, reach the rows that point
 * at a program. The configuration class has an empty constructor, so the mapping comes only from
 * the attributes.
 */
using Beltaro.Tools;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Cadastro dos Programas de Fidelidade.
    /// </summary>
    [Table("CRM_FID_PROGRAMA", Schema = "LX_CRM")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class CRM_FID_PROGRAMA : IBeltaro
    {
        #region constructors

        /// <summary>
        /// The constructor initializes none of the collection navigations, so on an instance made
        /// with new each one is null until it is assigned or loaded.
        /// </summary>
        public CRM_FID_PROGRAMA()
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// ID_BELTARO is a required plain int that is not part of the key, so its default of 0 is
        /// saved unless the caller sets it.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this identity key on insert and writes it back to the entity
        /// after SaveChanges, so any value set beforehand is not sent.
        /// </summary>
        [Key, Column("ID_FID_PROGRAMA", Order = 1, TypeName = "int"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        /// <summary>
        /// ForeignKey names the TBC_BANDEIRA_REDE navigation, so this int and that reference
        /// describe the same link, and because the int is not nullable every program must point at
        /// a TBC_BANDEIRA_REDE row.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int"), Required, ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        [Column("DESC_PROGRAMA", Order = 3, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_PROGRAMA { get; set; }

        [Column("LX_TIPO_PROGRAMA_FID", Order = 4, TypeName = "tinyint"), Required]
        [Precision(3)]
        public byte LX_TIPO_PROGRAMA_FID { get; set; }

        /// <summary>
        /// A DateTime left at its default lies below the range of the SQL datetime column type, so
        /// both program dates must be set before the row is saved.
        /// </summary>
        [Column("DATA_INICIO_PROGRAMA", Order = 5, TypeName = "datetime"), Required]
        [Precision(23), Scale(3)]
        public DateTime DATA_INICIO_PROGRAMA { get; set; }

        [Column("DATA_FIM_PROGRAMA", Order = 6, TypeName = "datetime"), Required]
        [Precision(23), Scale(3)]
        public DateTime DATA_FIM_PROGRAMA { get; set; }

        #region navigation properties

        /// <summary>
        /// Declared virtual so that EF6 can load the related row through a proxy when lazy loading
        /// is enabled.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_CLIENTE> CRM_FID_CLIENTE_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_CPF_BLOQUEIO> CRM_FID_CPF_BLOQUEIO_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PARCEIRO_PROGRAMA> CRM_FID_PARCEIRO_PROGRAMA_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PREMIO_BRINDE> CRM_FID_PREMIO_BRINDE_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PROGRAMA_CONFIG_VALOR> CRM_FID_PROGRAMA_CONFIG_VALOR_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PROGRAMA_FILIAL> CRM_FID_PROGRAMA_FILIAL_LISTA { get; set; }

        /// <summary>
        /// Pairs with the CRM_FID_PROGRAMA reference that CRM_FID_PROGRAMA_MENSAGEM declares, whose
        /// ID_FID_PROGRAMA holds this program's key.
        /// </summary>
        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PROGRAMA_MENSAGEM> CRM_FID_PROGRAMA_MENSAGEM_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_PROGRAMA_OPERACAO_VENDA> CRM_FID_PROGRAMA_OPERACAO_VENDA_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_SITE_PAGINA_CONTEUDO> CRM_FID_SITE_PAGINA_CONTEUDO_LISTA { get; set; }

        [InverseProperty("CRM_FID_PROGRAMA")]
        public virtual ICollection<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA_LISTA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="CRM_FID_PROGRAMA"/>.
    /// </summary>
#pragma warning disable 1591
    public class CRM_FID_PROGRAMAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_PROGRAMA>
#pragma warning restore 1591
    {
        #region constructors

        /// <summary>
        /// The constructor is empty, so EF6 builds this entity's mapping from the data annotations
        /// on CRM_FID_PROGRAMA alone.
        /// </summary>
        public CRM_FID_PROGRAMAConfiguration()
        {
        }
        #endregion
    }
}
