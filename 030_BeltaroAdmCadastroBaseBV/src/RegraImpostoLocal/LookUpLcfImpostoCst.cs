/*
 * Holds one row of the LCF_IMPOSTO_CST lookup, and its identity is the pair of two short ids. The
 * entry/exit flag is stored as a byte. LxEntradaSaidaName turns that byte into display text on
 * every read by looking up its decimal string in the dictionary returned by
 * GetLxEntradaSaidaValues. The other properties are plain stores, and the name has to be read
 * again after LxEntradaSaida changes to reflect the new value.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Situação Tributária];DisplayName[Situação Tributária];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCst
    {
        private string _CodSituacaoTributaria;
        private string _DescSituacaoTributaria;
        /// <summary>
        /// This id and _IdImpostoCst together form the composite key, because both properties carry
        /// Key.
        /// </summary>
        private short _IdImpostoFiltroCst;
        private short _IdImpostoCst;
        private byte _LxEntradaSaida;
        /// <summary>
        /// This field caches the text that the LxEntradaSaidaName getter last computed. The setter
        /// writes to it, but every later read overwrites it.
        /// </summary>
        private string _lxEntradaSaidaName;

        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Situação Tributária", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributaria
        {
            get
            {
                return _CodSituacaoTributaria;
            }
            set
            {
                if ((_CodSituacaoTributaria != value))
                {
                    _CodSituacaoTributaria = value;
                }
            }
        }
        /// <summary>
        /// There is no StringLength here, so validation sets no length limit on this description.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Situação Tributária", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
        public string DescSituacaoTributaria
        {
            get
            {
                return _DescSituacaoTributaria;
            }
            set
            {
                if ((_DescSituacaoTributaria != value))
                {
                    _DescSituacaoTributaria = value;
                }
            }
        }
        /// <summary>
        /// This is one half of the composite key. Its filter key reaches ID_IMPOSTO through
        /// LCF_IMPOSTO, while IdImpostoCst holds this row's own id.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoFiltroCst
        {
            get
            {
                return _IdImpostoFiltroCst;
            }
            set
            {
                if ((_IdImpostoFiltroCst != value))
                {
                    _IdImpostoFiltroCst = value;
                }
            }
        }
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short IdImpostoCst
        {
            get
            {
                return _IdImpostoCst;
            }
            set
            {
                if ((_IdImpostoCst != value))
                {
                    _IdImpostoCst = value;
                }
            }
        }
        /// <summary>
        /// The raw byte is hidden from generated fields by AutoGenerateField=false.
        /// LxEntradaSaidaName, which is generated, shows its text instead.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Entrada Saida", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA]")]
        public byte LxEntradaSaida
        {
            get
            {
                return _LxEntradaSaida;
            }
            set
            {
                if ((_LxEntradaSaida != value))
                {
                    _LxEntradaSaida = value;
                }
            }
        }

        /// <summary>
        /// A fresh map from code string to text is fetched on each call. The name getter calls this
        /// on every read.
        /// </summary>
        public Dictionary<string, string> GetLxEntradaSaidaValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_ENTRADA_SAIDA.GetValues();
        }

        /// <summary>
        /// EmitDefaultValue=true writes the name even when it is null or empty. Editable(false)
        /// marks it read-only for generated editing.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxEntradaSaidaName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Lx Entrada Saida", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEntradaSaidaName
        {
            get
            {
                // When IsNull reports the flag as absent, the name is set to an empty string and
                // no lookup is done.
                if (_LxEntradaSaida.IsNull())
                {
                    _lxEntradaSaidaName = string.Empty;
                }
                else
                {
                    // The byte becomes its decimal string to match the dictionary keys. For
                    // example, a flag of 2 looks up the key "2".
                    var keyValue = _LxEntradaSaida.ToString();

                    var dicionario = GetLxEntradaSaidaValues();
                    // If a code has no entry, the result is an empty string and no exception is
                    // thrown. With the example above, a map without "2" yields "".
                    var value = dicionario.ContainsKey(keyValue) ? dicionario[keyValue] : string.Empty;

                    // Comparing before assigning leaves the field with the same value as a direct
                    // assignment would.
                    if (value != _lxEntradaSaidaName)
                        _lxEntradaSaidaName = value;
                }

                // Both branches recompute the field, so the result always follows the current
                // LxEntradaSaida.
                return _lxEntradaSaidaName;
            }
            set
            {
                // Deserialization writes the incoming name here, but the next read replaces it
                // with the looked-up text.
                _lxEntradaSaidaName = value;
            }
        }
    }
}
