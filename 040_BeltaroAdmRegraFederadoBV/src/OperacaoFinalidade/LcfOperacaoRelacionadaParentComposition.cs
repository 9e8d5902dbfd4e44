// Business View LcfOperacaoRelacionadaParentComposition of the OperacaoFinalidade screen, which its controllers and report
// use but the first commit does not hold: each related operation purpose (LCF_OPERACAO_RELACIONADA) with the fields of its
// parent purpose (LCF_OPERACAO_FINALIDADE), read-only, in the shape of the module's other parent compositions.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
{
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[IdOperacaoRelacionada];ReadOnly[false];Entities[LCF_OPERACAO_RELACIONADA:IdOperacaoRelacionada];SubQueryInfo[Select 1 From #ParentAlias#.LCF_OPERACAO_RELACIONADA as #Alias#];EdmEntityName[LCF_OPERACAO_RELACIONADA];EdmParentEntityName[LCF_OPERACAO_FINALIDADE];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfOperacaoRelacionada")]
    public partial class LcfOperacaoRelacionadaParentComposition : Entity
    {
        /// <summary>
        /// Every member of this view is an auto-property marked Editable(false), so assignments
        /// skip the validation and change events that LcfOperacao's setters raise. This member is
        /// the purpose description reached through the LCF_OPERACAO_FINALIDADE navigation of the
        /// related row.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// This is the same column reached through LCF_OPERACAO_FINALIDADE1, a second navigation
        /// from the related row to the purpose table; the 1 suffix marks properties read along that
        /// path.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public string DescOperacaoFinalidade1 { get; set; }

        /// <summary>
        /// This is the int key of the purpose reached through the first navigation; its twin
        /// IdOperacaoFinalidade1 follows.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidade { get; set; }

        /// <summary>
        /// This is the key of the purpose reached through LCF_OPERACAO_FINALIDADE1; it may differ
        /// from IdOperacaoFinalidade because the two paths can reach different rows.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidade1 { get; set; }

        /// <summary>
        /// IdOperacaoRelacionada is the related row's own key, named as TemporaryKeyName and as the
        /// sole entry of Entities in the class attribute.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA];IsMeasure[false]")]
        public int IdOperacaoRelacionada { get; set; }

        /// <summary>
        /// This key is three levels deep (related row, purpose, LCF_FINALIDADE); from here to the
        /// end, every member follows the first navigation only, with no 1-suffixed twin.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        public string DescFinalidade { get; set; }

        /// <summary>
        /// DescOperacao comes from the purpose's LCF_OPERACAO row, the same table the LcfOperacao
        /// view edits.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        public string DescOperacao { get; set; }

        /// <summary>
        /// IdFinalidade is a short, unlike the int purpose keys above.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        public short IdFinalidade { get; set; }

        /// <summary>
        /// IdOperacao is a short, matching the type of LcfOperacao.IdOperacao for the same column.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacao { get; set; }

        /// <summary>
        /// This Inativo is the purpose's flag, read from LCF_OPERACAO_FINALIDADE.INATIVO, not the
        /// operation's flag of the same name.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INATIVO];IsMeasure[false]")]
        public bool Inativo { get; set; }

        /// <summary>
        /// This and the other Indica flags are non-nullable bools, so they read false when no value
        /// is supplied.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR];IsMeasure[false]")]
        public bool IndicaAbateSaldoRetornar { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        public bool IndicaComplementar { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO];IsMeasure[false]")]
        public bool IndicaCompoeCusto { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        public bool IndicaFinanceiro { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO];IsMeasure[false]")]
        public bool IndicaMovAutomatico { get; set; }

        /// <summary>
        /// IndicaRomaneioSimbolico is the only nullable member of the view, so null stays distinct
        /// from false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO];IsMeasure[false]")]
        public Nullable<bool> IndicaRomaneioSimbolico { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF];IsMeasure[false]")]
        public bool IndicaTotalNf { get; set; }

        /// <summary>
        /// LxFatorStkMovQtde is a short factor for quantity, paired with LxFatorStkMovValor for
        /// value.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        public short LxFatorStkMovQtde { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        public short LxFatorStkMovValor { get; set; }

        /// <summary>
        /// This LxFinalidadeEmissaoNf is the purpose's column; it shares the name and byte type of
        /// LcfOperacao's LxFinalidadeEmissaoNf but comes from another table.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
        public byte LxFinalidadeEmissaoNf { get; set; }

        /// <summary>
        /// LxPropriedadeStk is a byte code taken unchanged from the purpose row, with no Name text
        /// beside it.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK];IsMeasure[false]")]
        public byte LxPropriedadeStk { get; set; }

        /// <summary>
        /// LxTipoNfRelacao is a byte code taken from the purpose row; this view has no readable
        /// counterpart for it.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO];IsMeasure[false]")]
        public byte LxTipoNfRelacao { get; set; }

        /// <summary>
        /// This is the purpose's own LX_TIPO_OPERACAO, distinct from the operation column of the
        /// same name that LcfOperacao maps.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        public byte LxTipoOperacao { get; set; }

        /// <summary>
        /// UiClasseNome is the purpose's class-name column, the last member reached through the
        /// first navigation.
        /// </summary>
        [DataMember, XmlAttribute, Editable(false)]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME];IsMeasure[false]")]
        public string UiClasseNome { get; set; }

    }
}
