/*
 * Maps a stock document header: its long identity key, document type, number, branch and store
 * (origin and optional destination), operation, price table, dates and status.
 * ID_STK_ROMANEIO_ORIGEM is kept as a plain nullable long with no declared relationship. A
 * Romaneio may own one RomaneioAjuste, reached through RomaneioAjuste_LISTA.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class Romaneio : IBeltaro, IGpecon
    {
        public int ID_BELTARO { get; set; }

        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// This key is a long, and RomaneioAjuste and Inventario store it in long columns as well.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Stk Romaneio")]
        public long ID_STK_ROMANEIO { get; set; }

        [Display(Name = "Id Mvd Documento")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        public int NUMERO_ROMANEIO { get; set; }

        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        public Nullable<int> ID_LOJA { get; set; }

        public int ID_OPERACAO_FINALIDADE { get; set; }     

        [Precision(10)]
        public Nullable<int> ID_TAB_PRECO { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so a new instance holds DateTime.MinValue until they are
        /// assigned.
        /// </summary>
        public DateTime DATA_ROMANEIO { get; set; }
        public DateTime DATA_STK_MOV { get; set; }

        [FunctionalPoint("DomainName[LX_STATUS_ROMANEIO]")]
        public int LX_STATUS_ROMANEIO { get; set; }

        /// <summary>
        /// Código do Romaneio de origem, gerado na conferência
        /// </summary>
        [Display(Name = "Id Stk Romaneio")]
        public Nullable<long> ID_STK_ROMANEIO_ORIGEM { get; set; }

        [Precision(10)]
        public Nullable<int> ID_FILIAL_PFJ_DESTINO { get; set; }
        public Nullable<int> ID_LOJA_DESTINO { get; set; }

        /// <summary>
        /// Despite the _LISTA name, this is a single reference. InverseProperty pairs it with
        /// RomaneioAjuste.Romaneio, making a one-to-one link in which the adjustment reuses this
        /// row's ID_STK_ROMANEIO.
        /// </summary>
        [InverseProperty("Romaneio")]
        public virtual RomaneioAjuste RomaneioAjuste_LISTA { get; set; }
    }

    public class RomaneioConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Romaneio>
    {
        public RomaneioConfiguration()
            : base()
        {
        }
    }

}
