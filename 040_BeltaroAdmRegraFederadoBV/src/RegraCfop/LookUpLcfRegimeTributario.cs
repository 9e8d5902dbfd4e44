/*
 * Holds one LCF_REGIME_TRIBUTARIO row for the lookup displayed as Regimes Tributários: a short
 * code, a description and a nullable key. Each sits in a private field behind a plain property
 * whose attributes set serialization and display.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
 
namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    [Serializable] 
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Regimes Tributários];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributario 
    {
        /// <summary>
        /// The fields start as null, leaving every column empty until a setter or serializer fills
        /// it.
        /// </summary>
        private string _CodRegimeTributacao;
        private string _DescRegimeTributacao;
        private short? _IdRegimeTributario;


        #region  Colunas


        #region CodRegimeTributacao


        /// <summary>
        /// StringLength(5) is checked only by a DataAnnotations validation pass; the setter stores
        /// any string.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        public string CodRegimeTributacao 
        { 
            get 
            { 
                return _CodRegimeTributacao; 
            } 
            set 
            { 
                if(_CodRegimeTributacao != value)
                { 
                    _CodRegimeTributacao = value;
                }
            }
        }
        #endregion

        #region DescRegimeTributacao


        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(60)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        public string DescRegimeTributacao 
        { 
            get 
            { 
                return _DescRegimeTributacao; 
            } 
            set 
            { 
                if(_DescRegimeTributacao != value)
                { 
                    _DescRegimeTributacao = value;
                }
            }
        }
        #endregion

        #region IdRegimeTributario


        /// <summary>
        /// XmlElement is used rather than XmlAttribute because XmlSerializer cannot write a
        /// nullable value type as an attribute. Since the key is nullable, a new row has no Id
        /// until one is set, and AutoGenerateField = false hides it from generated layouts.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id", Description = "",Order = 2, AutoGenerateField = false,  GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributario 
        { 
            get 
            { 
                return _IdRegimeTributario; 
            } 
            set 
            { 
                // The lifted comparison treats null and null as equal, so setting null on a row
                // without an Id does nothing, while null against 5 counts as a change.
                if(_IdRegimeTributario != value)
                { 
                    _IdRegimeTributario = value;
                }
            }
        }
        #endregion
        #endregion

        #region  Methods
        #endregion
    }
}
