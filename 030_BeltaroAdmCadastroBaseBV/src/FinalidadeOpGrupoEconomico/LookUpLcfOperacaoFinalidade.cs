/*
 * Serializable lookup row for the operation purpose table, holding its integer key, its
 * description and a byte operation type code, plus a read-side name for that code.
 * LxTipoOperacaoName is not kept on its own: each read rebuilds it from LxTipoOperacao using the
 * dictionary from GetLxTipoOperacaoValues, so callers only need to set the byte. The setters of
 * the stored properties write only when the value changes and raise no change notification.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Adm.CadastroBase.BV.Domains;
using System.Collections.Generic;
using Beltaro.Data;


namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
    /// Classe de Look Up para LcfOperacaoFinalidade
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Tipo de Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// Key of the lookup, tied to the ID_OPERACAO_FINALIDADE column through FilterDataKey and
        /// marked not editable for the functional point.
        /// </summary>
        private int _IdOperacaoFinalidade;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Finalidade de Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                // The inequality check only skips identical writes; no event is raised, so the
                // effect is the same as a plain assignment.
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }
        /// <summary>
        /// The 60-character limit comes from StringLength validation; this setter stores longer
        /// text unchanged.
        /// </summary>
        private string _DescOperacaoFinalidade;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade de Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }
        /// <summary>
        /// Raw operation type code; its display text is derived in LxTipoOperacaoName.
        /// </summary>
        private byte _LxTipoOperacao;

        /// <summary>
        /// Busca o dicionário de strings correspondente aos valores de LxTipoOperacao.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            // The map is fetched again on every call, and LxTipoOperacaoName calls this on each
            // read, looking codes up by their decimal string form.
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Operação Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }
        /// <summary>
        /// Backing field rewritten by every read of LxTipoOperacaoName, so a value passed to the
        /// setter lasts only until the next get.
        /// </summary>
        private string _lxTipoOperacaoName;
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField("", IsSuggestion=false)]
        public string LxTipoOperacaoName
        {
            get
            {
                // When IsNull reports the code as null, the name is reset to empty instead of
                // being looked up.
                if (LxTipoOperacao.IsNull())
                    _lxTipoOperacaoName = string.Empty;
                else
                {
                    // Example: LxTipoOperacao 3 gives the key "3"; if the map holds "3" its text
                    // is returned, otherwise the name becomes empty rather than a missing-key
                    // exception being thrown.
                    string _key = LxTipoOperacao.ToString();
                    Dictionary<string, string> valores = GetLxTipoOperacaoValues();
                    string _valueName = valores.ContainsKey(_key) ? valores[_key] : string.Empty;
                    // The comparison only avoids an identical write; either way the field ends up
                    // equal to the looked-up text.
                    if (_valueName != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = _valueName;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                _lxTipoOperacaoName = value;
            }
        }
    }
}
