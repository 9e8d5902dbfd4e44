/*
 * Maps the adjustment data attached to a Romaneio: type, flags, description, responsible person,
 * recount method, status and deposit. It shares ID_STK_ROMANEIO with its Romaneio. It owns two
 * collections, the Inventario sectors and the RomaneioAjusteItem lines, and each is matched
 * through InverseProperty to that class's RomaneioAjuste navigation.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    public class RomaneioAjuste : IBeltaro
    {
        /// <summary>
        /// Identificador universal no Beltaro (Sistema).
        /// </summary>
        public int ID_BELTARO { get; set; }

        [FunctionalPoint("DomainName[LX_TIPO_AJUSTE]")]
        public int LX_TIPO_AJUSTE { get; set; }

        /// <summary>
        /// Indica se inventário foi ajustado
        /// </summary>
        [Precision(1)]
        public bool INDICA_AJUSTADO { get; set; }

        [MaxLength(60)]
        public string DESC_INVENTARIO { get; set; }

        public string OBS_INVENTARIO { get; set; }

        [MaxLength(60)]
        public string NOME_RESPONSAVEL { get; set; }

        /// <summary>
        /// This is optional, unlike the required short status and recount method fields.
        /// </summary>
        public Nullable<short> NUMERO_CONTAGENS { get; set; }

        [FunctionalPoint("DomainName[LX_TIPO_AJUSTE]")]
        public short LX_METODO_RECONTAGEM { get; set; }

        public short LX_STATUS_INVENTARIO { get; set; }

        [Precision(10)]
        public int ID_STK_DEPOSITO { get; set; }

        #region PK Inventario (não autoincrement)
        /// <summary>
        /// The database does not generate this value. It must be assigned before insert and must
        /// match an existing Romaneio's ID_STK_ROMANEIO, since it is also the foreign key to that
        /// row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "Id Stk Romaneio")]
        [ForeignKey("Romaneio")]
        public long ID_STK_ROMANEIO { get; set; }
        #endregion

        #region Navegation Property Romaneio
        public virtual Romaneio Romaneio { get; set; }
        #endregion

        #region Navegation Ajuste
        /// <summary>
        /// Inventario.ID_STK_ROMANEIO points here, so these sectors and the item lines below hang
        /// off the same romaneio number.
        /// </summary>
        [InverseProperty("RomaneioAjuste")]
        public virtual ICollection<Inventario> Inventario_LISTA { get; set; }
        #endregion

        #region Navegation Property Items
        [InverseProperty("RomaneioAjuste")]
        public virtual ICollection<RomaneioAjusteItem> RomaneioAjusteItem_LISTA { get; set; }
        #endregion


    }

    public class RomaneioAjusteConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<RomaneioAjuste>
    {
        public RomaneioAjusteConfiguration()
        {
        }
    }


}
