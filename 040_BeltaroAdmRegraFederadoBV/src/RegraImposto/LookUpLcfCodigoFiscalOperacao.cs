/*
 * Holds one row of the LCF_CODIGO_FISCAL_OPERACAO lookup as a serializable data object: a code, a
 * description, an id, a level and a type code, each kept in a private field behind a property. The
 * type code LxTipoCfop is the one value with derived state. On every read, LxTipoCfopName turns it
 * into display text by looking it up in the LX_TIPO_CFOP domain values, which it gets through
 * GetLxTipoCfopValues. The attributes carry metadata for serializers, validators and generated
 * screens.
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
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Look Up CODIGO FISCAL OPERACAO];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao
    {
        #region Propriedades

        private string _CodCfop;
        /// <summary>
        /// StringLength(10) applies only to validation that reads the attribute; the setter stores
        /// a value of any length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfop
        {
            get
            {
                return _CodCfop;
            }
            set
            {
                // The equality check guards only the store and nothing else runs, so assigning an
                // equal value leaves the same state as assigning a new one; every setter below
                // follows this pattern.
                if (_CodCfop != value)
                {
                    _CodCfop = value;
                }
            }
        }

        private string _DescCfop;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(250)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfop
        {
            get
            {
                return _DescCfop;
            }
            set
            {
                if (_DescCfop != value)
                {
                    _DescCfop = value;
                }
            }
        }

        private short _IdCfop;
        /// <summary>
        /// The [Key] marks this as the row identity. AutoGenerateField = false keeps it off
        /// generated forms, while DataMember and XmlAttribute still serialize it.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id ", GroupName = "", Order = 2, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfop
        {
            get
            {
                return _IdCfop;
            }
            set
            {
                if (_IdCfop != value)
                {
                    _IdCfop = value;

                }
            }
        }

        private byte _NivelCfop;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nível", GroupName = "", Order = 3, AutoGenerateField = true, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP]")]
        public byte NivelCfop
        {
            get
            {
                return _NivelCfop;
            }
            set
            {
                if (_NivelCfop != value)
                {
                    _NivelCfop = value;

                }
            }
        }

        private byte _LxTipoCfop;
        /// <summary>
        /// This is the raw domain code and is hidden from generated fields; LxTipoCfopName, at
        /// Order 0, carries its readable text.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Cfop", GroupName = "", Order = 4, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        public byte LxTipoCfop
        {
            get
            {
                return _LxTipoCfop;
            }
            set
            {
                if (_LxTipoCfop != value)
                {
                    _LxTipoCfop = value;

                }
            }
        }

        /// <summary>
        /// LxTipoCfopName calls this on every read and looks up the code's decimal text as the key,
        /// so a code resolves only if the map uses keys in that form.
        /// </summary>
        public Dictionary<string, string> GetLxTipoCfopValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_TIPO_CFOP.GetValues();
        }
        private string _lxTipoCfopName;
        /// <summary>
        /// EmitDefaultValue = true makes DataContract serialization write the name even when it is
        /// null. Because serialization reads the getter, the text written is the one derived from
        /// LxTipoCfop.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoCfopName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Lx Tipo Cfop", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        
        public string LxTipoCfopName
        {
            get
            {
                // When IsNull reports the code as null, the cached name is cleared to empty rather
                // than left at an earlier lookup result.
                if (LxTipoCfop.IsNull())
                {
                    _lxTipoCfopName = string.Empty;
                }
                else
                {
                    // For example, LxTipoCfop = 2 gives the key "2". A matching entry returns its
                    // text and a missing one gives empty, so an unknown code shows blank instead
                    // of throwing KeyNotFoundException.
                    string keyValue = LxTipoCfop.ToString();
                    Dictionary<string, string> _values = this.GetLxTipoCfopValues();
                    string newvalue = _values.ContainsKey(keyValue) ? _values[keyValue] : string.Empty;
                    if (newvalue != _lxTipoCfopName) _lxTipoCfopName = newvalue;
                }
                // Both branches overwrite the field, so the getter always returns text derived
                // from the current LxTipoCfop.
                return _lxTipoCfopName;
            }
            set
            {
                // A value assigned here lasts only until the next read, which recomputes it.
                _lxTipoCfopName = value;
            }
        }

        #endregion
    }
}
