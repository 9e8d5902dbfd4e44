/*
 * Describes one row of LCF_OPERACAO_FINALIDADE as a read-only lookup for the operation-purpose
 * screens. On the class, the FunctionalPoint string names the entity and its title. On each
 * property, its FilterDataKey gives the table.column that a search on that property is rewritten
 * to. Display decides what a generated grid shows: only DescOperacaoFinalidade and LxTipoOperacao
 * have AutoGenerateField true, at Order 1 and 8.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Lookup da tabela 'LCF_OPERACAO_FINALIDADE'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Tipo de Operação Finalidade];DisplayName[Tipo de Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// IdOperacaoFinalidade is the only Key property and identifies a row. It is hidden from
        /// generated fields but can still be searched through its FilterDataKey.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [Key()]
        [DataMember()]
        [Display(Name = "Id Operação Finalidade", Order = 0, AutoGenerateField = false)]
        public int IdOperacaoFinalidade { get; set; }

        /// <summary>
        /// Every property is marked IsEditable[false], so the lookup shows read-only. This
        /// description is one of the two visible columns.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [DataMember()]
        [Display(Name = "Operação Finalidade", Order = 1, AutoGenerateField = true)]
        public string DescOperacaoFinalidade { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        [DataMember()]
        [Display(Name = "Inativo", Order = 2, AutoGenerateField = false)]
        public bool Inativo { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR]")]
        [DataMember()]
        [Display(Name = "Complementar", Order = 3, AutoGenerateField = false)]
        public bool IndicaComplementar { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO]")]
        [DataMember()]
        [Display(Name = "Financeiro", Order = 4, AutoGenerateField = false)]
        public bool IndicaFinanceiro { get; set; }

        /// <summary>
        /// These byte and short fields carry the codes as stored; this type does not translate them
        /// to labels.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF]")]
        [DataMember()]
        [Display(Name = "Finalidade de Emissão da NF", Order = 5, AutoGenerateField = false)]
        public byte LxFinalidadeEmissaoNf { get; set; }

        /// <summary>
        /// The quantity and value factors are separate columns, each with its own filter key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        [DataMember()]
        [Display(Name = "Fator Estoque Quantidade", Order = 6, AutoGenerateField = false)]
        public short LxFatorStkMovQtde { get; set; }

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
        [DataMember()]
        [Display(Name = "Fator Estoque Valor", Order = 7, AutoGenerateField = false)]
        public short LxFatorStkMovValor { get; set; }

        /// <summary>
        /// This field is visible together with the description. Its Order of 8 places it after all
        /// the hidden columns.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        [DataMember()]
        [Display(Name = "Tipo de Operação", Order = 8, AutoGenerateField = true)]
        public byte LxTipoOperacao { get; set; }

    }
}
