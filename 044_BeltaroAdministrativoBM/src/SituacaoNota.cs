/*
 * Maps a SituacaoNota row with a database-generated IdNota. It holds an IndicaSaida flag, a
 * nullable status and time, the Danfe bytes and the Xml text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class SituacaoNota
    {

        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID NFRetorno")]
        public long IdNota { get; set; }
        public bool IndicaSaida { get; set; }
        public int? LxStatusNfe { get; set; }
        /// <summary>
        /// Danfe and Xml have no MaxLength, so EF maps them to its default maximum-length columns.
        /// </summary>
        public byte[] Danfe { get; set; }
        public string Xml { get; set; }
        [MaxLength(50)]
        public string ChaveAcesso { get; set; }
        public DateTime? DataHoraAutorizacao { get; set; }

        #endregion
    }
}
