/*
 * Holds one LCF_CODIGO_FISCAL_OPERACAO row for the lookup displayed as Interestaduais: a code, a
 * description, a key, a type byte and a level byte, each in a private field behind a plain
 * property. LxTipoCfopIEName turns the type byte into text on every read. It looks up the byte's
 * decimal string in the dictionary that GetLxTipoCfopIEValues takes from the LX_TIPO_CFOP domain.
 * Attributes on each property set how the row serializes and displays.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;

using Beltaro.Adm.Regra.Federado.BV.Domains;
namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>
    /// Under DataContract, DataContractSerializer writes only the DataMember members, while
    /// Serializable lets field-based serializers copy every private field, the cached name
    /// included.
    /// </summary>
    [Serializable] 
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Interestaduais];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao1 
    {
        private string _CodCfopIE;
        private string _DescCfopIE;
        private short _IdCfopIE;
        private byte _LxTipoCfopIE;
        private byte _NivelCfopIE;


        #region  Colunas


        #region CodCfopIE


        /// <summary>
        /// StringLength(10) applies only when a DataAnnotations validator checks the object; the
        /// setter accepts any length. XmlAttribute writes the code as an attribute and leaves it
        /// out when it is null.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código CFOP Interestadual", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopIE 
        { 
            get 
            { 
                return _CodCfopIE; 
            } 
            set 
            { 
                // The comparison merely skips assigning an equal value; nothing else depends on
                // it, and the other setters follow the same pattern.
                if(_CodCfopIE != value)
                { 
                    _CodCfopIE = value;
                }
            }
        }
        #endregion

        #region DescCfopIE


        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP Interestadual", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(250)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfopIE 
        { 
            get 
            { 
                return _DescCfopIE; 
            } 
            set 
            { 
                if(_DescCfopIE != value)
                { 
                    _DescCfopIE = value;
                }
            }
        }
        #endregion

        #region IdCfopIE


        /// <summary>
        /// Key marks the Id as the entity key; AutoGenerateField = false keeps it out of generated
        /// forms and grids, though it still serializes.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "",Order = 2, AutoGenerateField = false,  GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfopIE 
        { 
            get 
            { 
                return _IdCfopIE; 
            } 
            set 
            { 
                if(_IdCfopIE != value)
                { 
                    _IdCfopIE = value;
                }
            }
        }
        #endregion

        #region LxTipoCfopIE


        [DataMember]
        [XmlAttribute]
        [Editable(true)] 
        [Display(Name = " Tipo CFOP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        public byte LxTipoCfopIE 
        { 
            get 
            { 
                return _LxTipoCfopIE; 
            } 
            set 
            { 
                if(_LxTipoCfopIE != value)
                { 
                    _LxTipoCfopIE = value;
                }
            }
        }
        #endregion

        #region NivelCfopIE


        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nível", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP]")]
        public byte NivelCfopIE 
        { 
            get 
            { 
                return _NivelCfopIE; 
            } 
            set 
            { 
                if(_NivelCfopIE != value)
                { 
                    _NivelCfopIE = value;
                }
            }
        }
        #endregion


        #region Domain Description Methods

        /// <summary>
        /// Returns whatever LX_TIPO_CFOP.GetValues gives; its keys must be the decimal text of the
        /// type byte for the name lookup to match.
        /// </summary>
        public Dictionary<string, string> GetLxTipoCfopIEValues()
        {
            return LX_TIPO_CFOP.GetValues();
        }



        #endregion
        #endregion

        #region  Methods

        #region Property: LxTipoCfopIEName

        /// <summary>
        /// Cache behind LxTipoCfopIEName. Every read overwrites it, so text stored through the
        /// setter, for instance during deserialization, is replaced by the looked-up name.
        /// </summary>
        string _lxTipoCfopIEName;

        /// <summary>
        /// The serializer reads the getter, so the name it writes is the lookup result at that
        /// moment.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxTipoCfopIEName")]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = " Tipo CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoCfopIEName
        {
            get
            {  
                // IsNull is an extension method, since byte has none of its own; when it reports
                // true the name becomes empty and no lookup runs.
                if (LxTipoCfopIE.IsNull())
                    _lxTipoCfopIEName = string.Empty;
                else
                {
                    // A byte formats as plain decimal, so type 3 becomes key "3"; a domain key
                    // stored as "03" would not match.
                    string cod = this.LxTipoCfopIE.ToString();
                    Dictionary<string, string> domainValues = this.GetLxTipoCfopIEValues();
                    // A missing key gives the empty string rather than an exception: type 9 with
                    // no "9" entry reads as empty.
                    string nome = domainValues.ContainsKey(cod) ? domainValues[cod] : string.Empty;
                    if (nome != _lxTipoCfopIEName)
                        _lxTipoCfopIEName = nome;
                }
                return _lxTipoCfopIEName;
            }
            set
            {
                _lxTipoCfopIEName = value;
            }
        }

        #endregion



        #endregion
    }
}
