using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Adm.CadastroBase.BV.Domains;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Finalidades de Operações
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Finalidades de Operações];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]

    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// First half of the composite key; a short defaults to 0, so a record whose IdFinalidade
        /// was never set reports 0.
        /// </summary>
        private short _IdFinalidade;
        private string _DescFinalidade;
        private short _IdOperacao;
        private string _DescOperacao;
        private bool _Inativo;
        /// <summary>
        /// Numeric code of the operation type; its default value 0 is looked up as the key "0" by
        /// LxTipoOperacaoName.
        /// </summary>
        private byte _LxTipoOperacao;

        /// <summary>
        ///Id
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                if ((this._IdFinalidade != value))
                {
                    this._IdFinalidade = value;
                }
            }
        }

        /// <summary>
        ///Descrição
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                if ((this._DescFinalidade != value))
                {
                    this._DescFinalidade = value;
                }
            }
        }

        /// <summary>
        ///Código da Operação
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Operação", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                if ((this._IdOperacao != value))
                {
                    this._IdOperacao = value;
                }
            }
        }

        /// <summary>
        ///Operação
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }
            set
            {
                if ((this._DescOperacao != value))
                {
                    this._DescOperacao = value;
                }

            }
        }

        /// <summary>
        ///Inativo
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this._Inativo = value;
                }
            }
        }

        /// <summary>
        ///Lx Tipo Operacao
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                if ((this._LxTipoOperacao != value))
                {
                    this._LxTipoOperacao = value;
                }
            }
        }

        /// <summary>
        /// Returns the code-to-text map from the LX_TIPO_OPERACAO domain; its keys are strings, so
        /// the byte code must be converted with ToString before lookup.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

        /// <summary>
        /// Backing value for the derived name; the getter overwrites it on every read, so a read
        /// never returns text for an earlier LxTipoOperacao.
        /// </summary>
        private string _lxTipoOperacaoName;
        /// <summary>
        /// Editable(false) marks the derived name as read-only for DataAnnotations-aware UI, and
        /// unlike the other members, its FunctionalPoint has no column path in FilterDataKey.
        /// </summary>
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
        {
            get
            {
                // IsNull is an extension call on the byte; when it returns true, the name becomes
                // an empty string and no lookup is done.
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = String.Empty;
                }
                else
                {
                    // Example: LxTipoOperacao 3 gives the key "3". If the map has "3", its text is
                    // returned; a code missing from the map gives an empty string rather than an
                    // exception.
                    var key = LxTipoOperacao.ToString();
                    var values = GetLxTipoOperacaoValues();
                    var newValue = values.ContainsKey(key) ? values[key] : String.Empty;
                    // The comparison only skips an identical write; the field ends up equal to
                    // newValue either way.
                    if (newValue != _lxTipoOperacaoName) { _lxTipoOperacaoName = newValue; }
                }
                return _lxTipoOperacaoName;

            }
            // A stored value lasts only until the next read, which replaces it with the lookup
            // result, so setting this, for example during deserialization, does not change what
            // the getter returns.
            set
            {
                _lxTipoOperacaoName = value;
            }
        }

    }
}
