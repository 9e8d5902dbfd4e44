/*
 * Holds one LCF_FINALIDADE row for the lookup displayed as Itens Fiscais: a numeric key, a
 * description and a flag. Each sits in a private field behind a plain property, with attributes
 * that set serialization and display.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
 
namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>
    /// DataContract limits DataContractSerializer to the three DataMember properties.
    /// </summary>
    [Serializable] 
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Itens Fiscais];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidade1 
    {
        private short _IdFinalidadeItemFiscal;
        private string _DescFinalidadeItemFiscal;
        private bool _IndicaItemFiscal;


        #region  Colunas


        #region IdFinalidadeItemFiscal


        /// <summary>
        /// Unlike the CFOP lookups, this key keeps AutoGenerateField = true, so generated forms and
        /// grids show it as the first column.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Finalidade do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidadeItemFiscal 
        { 
            get 
            { 
                return _IdFinalidadeItemFiscal; 
            } 
            set 
            { 
                // Assigns only when the value differs; equal values leave the field as it is, with
                // no other effect.
                if(_IdFinalidadeItemFiscal != value)
                { 
                    _IdFinalidadeItemFiscal = value;
                }
            }
        }
        #endregion

        #region DescFinalidadeItemFiscal


        /// <summary>
        /// StringLength(40) bounds the description only when a DataAnnotations validator runs; the
        /// setter accepts any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",  ResourceType = null)]
        [StringLength(40)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidadeItemFiscal 
        { 
            get 
            { 
                return _DescFinalidadeItemFiscal; 
            } 
            set 
            { 
                if(_DescFinalidadeItemFiscal != value)
                { 
                    _DescFinalidadeItemFiscal = value;
                }
            }
        }
        #endregion

        #region IndicaItemFiscal


        /// <summary>
        /// The flag defaults to false until set and is shown as a check box. AutoGenerateField =
        /// false keeps it out of generated layouts, though it still serializes.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal", Description = "",Order = 2, AutoGenerateField = false,  GroupName = "",  ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL]")]
        public bool IndicaItemFiscal 
        { 
            get 
            { 
                return _IndicaItemFiscal; 
            } 
            set 
            { 
                if(_IndicaItemFiscal != value)
                { 
                    _IndicaItemFiscal = value;
                }
            }
        }
        #endregion
        #endregion

        #region  Methods
        #endregion
    }
}
