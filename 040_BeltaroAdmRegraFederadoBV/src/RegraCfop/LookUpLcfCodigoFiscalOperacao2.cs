/*
 * Holds one LCF_CODIGO_FISCAL_OPERACAO row for the lookup displayed as Exteriores, with the same
 * five columns as the Interestaduais lookup under EX-suffixed names. Each column sits in a private
 * field behind a plain property. LxTipoCfopEXName derives readable text from the type byte on
 * every read, using the LX_TIPO_CFOP domain dictionary returned by GetLxTipoCfopEXValues.
 * Serialization and display attributes decide how the row is written and laid out.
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
    /// DataContract restricts DataContractSerializer to DataMember members; Serializable lets
    /// field-based serializers copy all private fields, including _lxTipoCfopEXName.
    /// </summary>
    [Serializable] 
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Exteriores];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao2 
    {
        private string _CodCfopEX;
        private string _DescCfopEX;
        private short _IdCfopEX;
        private byte _LxTipoCfopEX;
        private byte _NivelCfopEX;


        #region  Colunas


        #region CodCfopEX


        /// <summary>
        /// The length limit of 10 is enforced only by a DataAnnotations validation pass, not by the
        /// setter; as an XML attribute the code is left out when it is null.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código CFOP Exterior", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopEX 
        { 
            get 
            { 
                return _CodCfopEX; 
            } 
            set 
            { 
                // Skipping the assignment of an equal value changes nothing observable; every
                // setter in this class works this way.
                if(_CodCfopEX != value)
                { 
                    _CodCfopEX = value;
                }
            }
        }
        #endregion

        #region DescCfopEX


        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP Exterior", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(250)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfopEX 
        { 
            get 
            { 
                return _DescCfopEX; 
            } 
            set 
            { 
                if(_DescCfopEX != value)
                { 
                    _DescCfopEX = value;
                }
            }
        }
        #endregion

        #region IdCfopEX


        /// <summary>
        /// The Id is the entity key, yet AutoGenerateField = false hides it from generated forms
        /// and grids while it is still serialized.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "",Order = 2, AutoGenerateField = false,  GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfopEX 
        { 
            get 
            { 
                return _IdCfopEX; 
            } 
            set 
            { 
                if(_IdCfopEX != value)
                { 
                    _IdCfopEX = value;
                }
            }
        }
        #endregion

        #region LxTipoCfopEX


        [DataMember]
        [XmlAttribute]
        [Editable(true)] 
        [Display(Name = " Tipo CFOP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        public byte LxTipoCfopEX 
        { 
            get 
            { 
                return _LxTipoCfopEX; 
            } 
            set 
            { 
                if(_LxTipoCfopEX != value)
                { 
                    _LxTipoCfopEX = value;
                }
            }
        }
        #endregion

        #region NivelCfopEX


        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nível", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP]")]
        public byte NivelCfopEX 
        { 
            get 
            { 
                return _NivelCfopEX; 
            } 
            set 
            { 
                if(_NivelCfopEX != value)
                { 
                    _NivelCfopEX = value;
                }
            }
        }
        #endregion


        #region Domain Description Methods

        /// <summary>
        /// Hands back the LX_TIPO_CFOP domain dictionary unchanged; LxTipoCfopEXName expects its
        /// keys to be the type byte in decimal text.
        /// </summary>
        public Dictionary<string, string> GetLxTipoCfopEXValues()
        {
            return LX_TIPO_CFOP.GetValues();
        }



        #endregion
        #endregion

        #region  Methods

        #region Property: LxTipoCfopEXName

        /// <summary>
        /// Backing store for LxTipoCfopEXName. The getter rewrites it each time, so a value put in
        /// through the setter never survives to the next read unless it already equals the lookup
        /// result.
        /// </summary>
        string _lxTipoCfopEXName;

        /// <summary>
        /// Because serialization calls the getter, the written name reflects the type byte at that
        /// moment, not a previously set string.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxTipoCfopEXName")]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = " Tipo CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoCfopEXName
        {
            get
            {  
                // IsNull is an extension method; a true result sets the name to empty without
                // consulting the domain.
                if (LxTipoCfopEX.IsNull())
                    _lxTipoCfopEXName = string.Empty;
                else
                {
                    // Decimal formatting turns type 12 into "12" with no padding, which is the
                    // exact key looked up.
                    string cod = this.LxTipoCfopEX.ToString();
                    Dictionary<string, string> domainValues = this.GetLxTipoCfopEXValues();
                    // An absent key falls back to the empty string, so an unknown type reads as
                    // blank rather than throwing.
                    string nome = domainValues.ContainsKey(cod) ? domainValues[cod] : string.Empty;
                    if (nome != _lxTipoCfopEXName)
                        _lxTipoCfopEXName = nome;
                }
                return _lxTipoCfopEXName;
            }
            set
            {
                _lxTipoCfopEXName = value;
            }
        }

        #endregion



        #endregion
    }
}
