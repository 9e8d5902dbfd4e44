/*
 * Holds one row of the LCF_IMPOSTO_MODALIDADE_BASE lookup, and its identity is the pair of two
 * short ids. The modality is stored as a short. LxModalidadeBaseName derives display text from it
 * on each read by looking up its decimal string in the map from GetLxModalidadeBaseValues. The
 * other properties only store values, so the name reflects a change to LxModalidadeBase the next
 * time it is read.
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
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Modalidade Base];DisplayName[Modalidade Base];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE]")]
    public class LookUpLcfImpostoModalidadeBase
    {
        private string _CodModalidadeBase;
        private string _DescModalidadeBase;
        /// <summary>
        /// This id and _IdImpostoModalidadeBase make up the composite key.
        /// </summary>
        private short _IdImpostoFiltroModalidadeBase;
        private short _IdImpostoModalidadeBase;
        /// <summary>
        /// Unlike the byte flag in the CST lookup, this code is a short, so negative values can
        /// also be stored.
        /// </summary>
        private short _LxModalidadeBase;
        /// <summary>
        /// This field holds the text that the LxModalidadeBaseName getter last computed. Values
        /// written through the setter last only until the next read.
        /// </summary>
        private string _lxModalidadeBaseName;
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Modalidade da Base de Cálculo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE]")]
        public string CodModalidadeBase
        {
            get
            {
                return _CodModalidadeBase;
            }
            set
            {
                if ((_CodModalidadeBase != value))
                {
                    _CodModalidadeBase = value;
                }
            }
        }
        /// <summary>
        /// The description may have up to 60 characters when data annotations are validated.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Modalidade da Base de Cálculo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE]")]
        public string DescModalidadeBase
        {
            get
            {
                return _DescModalidadeBase;
            }
            set
            {
                if ((_DescModalidadeBase != value))
                {
                    _DescModalidadeBase = value;
                }
            }
        }
        /// <summary>
        /// This is one half of the composite key. Its filter key reaches ID_IMPOSTO through
        /// LCF_IMPOSTO, while IdImpostoModalidadeBase holds the row's own id.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoFiltroModalidadeBase
        {
            get
            {
                return _IdImpostoFiltroModalidadeBase;
            }
            set
            {
                if ((_IdImpostoFiltroModalidadeBase != value))
                {
                    _IdImpostoFiltroModalidadeBase = value;
                }
            }
        }
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE]")]
        public short IdImpostoModalidadeBase
        {
            get
            {
                return _IdImpostoModalidadeBase;
            }
            set
            {
                if ((_IdImpostoModalidadeBase != value))
                {
                    _IdImpostoModalidadeBase = value;
                }
            }
        }
        /// <summary>
        /// AutoGenerateField=false hides the raw number. The generated name property shows the
        /// looked-up text in its place.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Modalidade Base", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE]")]
        public short LxModalidadeBase
        {
            get
            {
                return _LxModalidadeBase;
            }
            set
            {
                if ((_LxModalidadeBase != value))
                {
                    _LxModalidadeBase = value;
                }
            }
        }

        /// <summary>
        /// The map is fetched again on every call and is not cached in this class. Each read of the
        /// name calls this once.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeBaseValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_MODALIDADE_BASE.GetValues();
        }

        /// <summary>
        /// EmitDefaultValue=true serializes the name even when it is null. Editable(false) keeps it
        /// read-only for generated editing.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeBaseName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Modalidade Base", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeBaseName
        {
            get
            {
                // When IsNull reports the code as absent, the result is an empty string and no
                // lookup is done.
                if (_LxModalidadeBase.IsNull())
                {
                    _lxModalidadeBaseName = string.Empty;
                }
                else
                {
                    // The short's decimal string is the dictionary key. For example, 3 becomes "3"
                    // and -1 becomes "-1".
                    var keyValue = _LxModalidadeBase.ToString();

                    var dicionario = GetLxModalidadeBaseValues();
                    // A missing key yields an empty string instead of an exception. For example,
                    // if the map has no "3", a code of 3 gives "".
                    var value = dicionario.ContainsKey(keyValue) ? dicionario[keyValue] : string.Empty;

                    // Whether or not the value differs, the field ends up equal to the lookup
                    // result.
                    if (value != _lxModalidadeBaseName)
                        _lxModalidadeBaseName = value;
                }

                // Because both branches overwrite the field first, this always returns text
                // derived from the current LxModalidadeBase.
                return _lxModalidadeBaseName;
            }
            set
            {
                // Deserialization stores the incoming name here, and the next read replaces it
                // with the looked-up text.
                _lxModalidadeBaseName = value;
            }
        }
    }
}
