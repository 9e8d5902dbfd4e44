/*
 * Describes an operation-purpose look-up row as a serializable data contract. Each property's
 * FunctionalPoint FilterDataKey ties it to a column of LCF_OPERACAO_FINALIDADE, the column its
 * filters are matched against.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>Operation purposes (LCF_OPERACAO_FINALIDADE), the look-up that the document detail service's query fills.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }
        /// <summary>
        /// StringLength(60) rejects descriptions longer than 60 characters during validation.
        /// </summary>
        [DataMember]
        [StringLength(60)]
        [FunctionalPoint("FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }
        /// <summary>
        /// Nullable byte, so a row with no LX_TIPO_OPERACAO value carries null.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte? LxTipoOperacao { get; set; }
    }
}
