/*
 * Maps a PedidoNFRelacionada row of nullable, length-bounded fields such as
 * CHAVE_ACESSO_NF_RELACIONADA and NUMERO_NF_RELACIONADA. It also holds the PedidoNFItemRelacionado
 * rows that point to it through their int ID_PedidoNFRelacionada.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFRelacionada
    {

        #region Propriedades

        /// <summary>
        /// This is an int identity assigned by the database;
        /// PedidoNFItemRelacionado.ID_PedidoNFRelacionada uses the same type.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        public int ID_PedidoNFRelacionada { get; set; }
        [FunctionalPoint("DomainName[LX_DOCTO_RELACIONADO]")]
        public short? LX_DOCTO_RELACIONADO { get; set; }
        /// <summary>
        /// This is a nullable byte, so only 0 to 255 fit when it is set.
        /// </summary>
        public byte? LX_TIPO_NF_RELACAO { get; set; }
        [MaxLength(50)]
        public string CHAVE_ACESSO_NF_RELACIONADA { get; set; }
        public DateTime? DATA_EMISSAO_NF_RELACIONADA { get; set; }
        [MaxLength(14)]
        public string CNPJ_EMITENTE_NF_RELACIONADA { get; set; }
        [MaxLength(2)]
        public string MODELO_NF_RELACIONADA { get; set; }
        [MaxLength(5)]
        public string SERIE_NF_RELACIONADA { get; set; }
        [MaxLength(20)]
        public string NUMERO_NF_RELACIONADA { get; set; }
        public Guid? EX_ID_ATENDIMENTO { get; set; }
        public long? ID_ATENDIMENTO { get; set; }
        [MaxLength(6)]
        public string VERSAO_NFE_IMPORTACAO { get; set; }

        #endregion

        #region Referência Estrangeiras

        /// <summary>
        /// InverseProperty pairs this with PedidoNFItemRelacionado.PedidoNFRelacionada. Nothing
        /// here creates the collection, so it is null on a new instance.
        /// </summary>
        [InverseProperty("PedidoNFRelacionada")]
        public virtual ICollection<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA { get; set; }

        #endregion
    }
}
