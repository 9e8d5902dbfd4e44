/*
 * Holds one row of LCF_OPERACAO for a lookup: a short code as the key, a description of up to 20
 * characters, an inactive flag and a byte type code. LxTipoOperacaoName turns the byte into
 * readable text by looking it up in the dictionary that LX_TIPO_OPERACAO.GetValues returns, and
 * that name is serialized as a data member too. The name therefore depends on LxTipoOperacao being
 * set first, and it follows any later change to the byte on its next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LookUpLcfOperacao

    /// <summary>
    /// Classe para auxilio na look up para a tabela LCF_OPERACAO.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint(("ClassDescription[Look Up LCF_OPERACAO];DisplayName[Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]"))]
    public class LookUpLcfOperacao
    {
        private short _IdOperacao;

        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Operação",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                if (_IdOperacao != value) { _IdOperacao = value; }
            }
        }

        private string _DescOperacao;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação",Description = "",Order = 1,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value) { _DescOperacao = value; }
            }
        }

        /// <summary>
        /// The inactive flag travels with each row; AutoGenerateField = false keeps it out of
        /// generated fields.
        /// </summary>
        private bool _Inativo;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo",Description = "",Order = 2,AutoGenerateField = false,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value) { _Inativo = value; }
            }
        }

        /// <summary>
        /// This holds the raw type code; LxTipoOperacaoName supplies its text, and the
        /// FunctionalPoint hint marks it as a ComboBox.
        /// </summary>
        private Byte _LxTipoOperacao;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao",Description = "",Order = 3,AutoGenerateField = false,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public Byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value) { _LxTipoOperacao = value; }
            }
        }

        /// <summary>
        /// LxTipoOperacaoName looks codes up in this dictionary by their ToString form, so it finds
        /// only keys written that way.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

        private string _lxTipoOperacaoName;

        /// <summary>
        /// Serialized explicitly under the name LxTipoOperacaoName and marked Editable(false),
        /// because its value is derived rather than entered.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxTipoOperacaoName")]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        public string LxTipoOperacaoName
        {
            get
            {
                // When the IsNull extension reports the byte as null, the name resets to empty;
                // otherwise it is looked up.
                if (LxTipoOperacao.IsNull())
                    _lxTipoOperacaoName = string.Empty;
                else
                {
                    // Example: LxTipoOperacao = 3 gives the key "3". If the dictionary has an
                    // entry "3", its text becomes the name; a missing key yields an empty string
                    // rather than an exception.
                    string key = LxTipoOperacao.ToString();
                    Dictionary<string, string> values = GetLxTipoOperacaoValues();
                    string descriptionValue = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The cached field is written only when the looked-up text differs, which ends
                    // the same as always assigning.
                    if (descriptionValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = descriptionValue;
                }
                return _lxTipoOperacaoName;
            }
            // An assigned name lasts only until the next read, which recomputes it from
            // LxTipoOperacao on both paths of the getter.
            set
            {
                _lxTipoOperacaoName = value;
            }
        }
    }

    #endregion
}
