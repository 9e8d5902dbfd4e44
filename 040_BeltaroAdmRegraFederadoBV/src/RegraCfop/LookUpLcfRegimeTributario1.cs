/*
 * Holds one LCF_REGIME_TRIBUTARIO row for the lookup displayed as Filiais. It has the same three
 * columns as LookUpLcfRegimeTributario under Filial-suffixed names, each a private field behind a
 * plain property.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
 
namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>
    /// DataContract means DataContractSerializer writes only the three DataMember properties.
    /// </summary>
    [Serializable] 
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Filiais];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributario1 
    {
        /// <summary>
        /// All three fields start as null, so code, description and key are empty until assigned.
        /// </summary>
        private string _CodRegimeTributacaoFilial;
        private string _DescRegimeTributacaoFilial;
        private short? _IdRegimeTributarioFilial;


        #region  Colunas


        #region CodRegimeTributacaoFilial


        /// <summary>
        /// The five-character limit is enforced only when a DataAnnotations validator checks the
        /// object, not by the setter.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        public string CodRegimeTributacaoFilial 
        { 
            get 
            { 
                return _CodRegimeTributacaoFilial; 
            } 
            set 
            { 
                if(_CodRegimeTributacaoFilial != value)
                { 
                    _CodRegimeTributacaoFilial = value;
                }
            }
        }
        #endregion

        #region DescRegimeTributacaoFilial


        /// <summary>
        /// The description keeps a 60-character limit under the same validator-only rule.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(60)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        public string DescRegimeTributacaoFilial 
        { 
            get 
            { 
                return _DescRegimeTributacaoFilial; 
            } 
            set 
            { 
                if(_DescRegimeTributacaoFilial != value)
                { 
                    _DescRegimeTributacaoFilial = value;
                }
            }
        }
        #endregion

        #region IdRegimeTributarioFilial


        /// <summary>
        /// This key has a nullable type, so XmlElement is used because XmlSerializer rejects
        /// XmlAttribute on nullable value types. AutoGenerateField = false hides the Id from
        /// generated layouts.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id", Description = "",Order = 2, AutoGenerateField = false,  GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributarioFilial 
        { 
            get 
            { 
                return _IdRegimeTributarioFilial; 
            } 
            set 
            { 
                // In the lifted comparison, null against null is equal and skips the assignment,
                // while null against a number counts as a change, so clearing a set Id does store
                // null.
                if(_IdRegimeTributarioFilial != value)
                { 
                    _IdRegimeTributarioFilial = value;
                }
            }
        }
        #endregion
        #endregion

        #region  Methods
        #endregion
    }
}
