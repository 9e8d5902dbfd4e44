/*
 * Two read-only lookup row shapes over the branch table TBC_FILIAL. Each property is bound by its
 * FilterDataKey either to a column or to a column reached through a relation (TBC_PFJ,
 * MATRIZ_CONTABIL). LookUpTbcFilial feeds the branch filter as it is. LookUpMatrizContabil is
 * narrowed by TbcFilial.OnLookingUpLookUpMatrizContabil, which keeps rows whose
 * IndicaMatrizContabil is set and Inativo is not, so both flags have to be projected here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa
{
    /// <summary>Branches (TBC_FILIAL) offered as the dashboard's branch filter.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
        /// <summary>
        /// The lookup identifies a branch by its own ID_FILIAL_PFJ; CodigoFilial and NomeFilial are
        /// only what the user sees next to it.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        /// <summary>
        /// Read through the TBC_PFJ relation rather than from TBC_FILIAL itself.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
        /// <summary>
        /// Nullable because the value comes through the MATRIZ_CONTABIL relation, so a branch with
        /// no value there reads null instead of 0.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
        public int? IdFilialPfjMatrizContabil { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL) offered as the accounting head-office filter.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Matriz Contábil];EdmEntityName[TBC_FILIAL]")]
    public class LookUpMatrizContabil
    {
        /// <summary>
        /// The key maps to the branch row's own ID_FILIAL_PFJ, not to a related row, so the picked
        /// value is the id of a TBC_FILIAL row that passed the head-office hook.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfjMatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilialMatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilialMatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
        /// <summary>
        /// Projected so the lookup hook can filter on it; together with Inativo it decides which
        /// rows survive.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public bool IndicaMatrizContabil { get; set; }
    }
}
