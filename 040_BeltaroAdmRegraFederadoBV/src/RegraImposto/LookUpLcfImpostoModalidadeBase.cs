/*
 * Represents one LCF_IMPOSTO_MODALIDADE_BASE lookup row: a code, a description, a composite key
 * made of IdImpostoModa and IdImpostoModalidadeBase, and a modality code LxModalidadeBase. On
 * every read, LxModalidadeBaseName derives display text from LxModalidadeBase by fetching the
 * LX_MODALIDADE_BASE domain map through GetLxModalidadeBaseValues, so the name reflects whatever
 * code is set at that moment. The other properties are stored as given and are described to
 * serializers, validators and generated screens through their attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_MODALIDADE_BASE];DisplayName[Look Up IMPOSTO MODALIDADE BASE];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE]")]
    public class LookUpLcfImpostoModalidadeBase
    {
        #region Propriedades

        private string _CodModalidadeBase;
        /// <summary>
        /// StringLength(5) is read only by validators. This setter stores any length, and like
        /// every setter here, its inequality check guards nothing but the store.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE]")]
        public string CodModalidadeBase
        {
            get
            {
                return _CodModalidadeBase;
            }
            set
            {
                if (_CodModalidadeBase != value)
                {
                    _CodModalidadeBase = value;
                }
            }
        }

        private string _DescModalidadeBase;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE]")]
        public string DescModalidadeBase
        {
            get
            {
                return _DescModalidadeBase;
            }
            set
            {
                if (_DescModalidadeBase != value)
                {
                    _DescModalidadeBase = value;
                }
            }
        }

        private short _IdImpostoModalidadeBase;
        /// <summary>
        /// This is one of two [Key] properties. Together with IdImpostoModa it forms the row
        /// identity, so neither identifies a row alone, and both are hidden from generated fields.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", GroupName = "", Order = 3, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE]")]
        public short IdImpostoModalidadeBase
        {
            get
            {
                return _IdImpostoModalidadeBase;
            }
            set
            {
                if (_IdImpostoModalidadeBase != value)
                {
                    _IdImpostoModalidadeBase = value;

                }
            }
        }

        private short _LxModalidadeBase;
        /// <summary>
        /// The raw modality code is shown as a ComboBox; LxModalidadeBaseName holds its readable
        /// text.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Modalidade Base", GroupName = "", Order = 4, AutoGenerateField = true, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE]")]
        public short LxModalidadeBase
        {
            get
            {
                return _LxModalidadeBase;
            }
            set
            {
                if (_LxModalidadeBase != value)
                {
                    _LxModalidadeBase = value;

                }
            }
        }

        private short _IdImpostoModa;
        /// <summary>
        /// Display Order 2 places this before IdImpostoModalidadeBase (Order 3), even though it is
        /// declared later. Its filter key follows the path through LCF_IMPOSTO to ID_IMPOSTO.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Imposto", GroupName = "", Order = 2, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoModa
        {
            get
            {
                return _IdImpostoModa;
            }
            set
            {
                if (_IdImpostoModa != value)
                {
                    _IdImpostoModa = value;

                }
            }
        }

        /// <summary>
        /// LxModalidadeBaseName calls this on each read and uses the code's decimal text as the
        /// lookup key, so the map needs keys in that form for a code to resolve.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeBaseValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_MODALIDADE_BASE.GetValues();
        }
        private string _lxModalidadeBaseName;
        /// <summary>
        /// The FunctionalPoint text marks this as excluded from filters. EmitDefaultValue = true
        /// writes it even when null, and since serialization reads the getter, the derived text is
        /// what gets written.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeBaseName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Modalidade Base", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        
        public string LxModalidadeBaseName
        {
            get
            {
                // If IsNull reports the code as null, the name resets to empty instead of keeping
                // an older lookup.
                if (LxModalidadeBase.IsNull())
                {
                    _lxModalidadeBaseName = string.Empty;
                }
                else
                {
                    // For example, LxModalidadeBase = 12 becomes the key "12". A matching entry
                    // yields its text and a missing one yields empty, so an unknown code shows
                    // blank rather than throwing.
                    string keyValue = LxModalidadeBase.ToString();
                    Dictionary<string, string> _values = this.GetLxModalidadeBaseValues();
                    string newvalue = _values.ContainsKey(keyValue) ? _values[keyValue] : string.Empty;
                    if (newvalue != _lxModalidadeBaseName) _lxModalidadeBaseName = newvalue;
                }
                // Both branches overwrite the field, so the result always follows the current
                // LxModalidadeBase.
                return _lxModalidadeBaseName;
            }
            set
            {
                // A value assigned here is kept only until the next read recomputes it from
                // LxModalidadeBase.
                _lxModalidadeBaseName = value;
            }
        }

        #endregion
    }
}
