/*
 * Defines a lookup row over TCS_ATRIBUTO_DEFINICAO that pairs a short category description with
 * its integer id. Both properties sit on private backing fields, and their setters store only a
 * differing value. Each carries data-contract, XML and display metadata. Each also has a
 * FunctionalPoint filter key that maps it to the DESC_RESUMIDA_ATRIBUTO or ID_ATRIBUTO_DEFINICAO
 * column.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /* Attributes for this class */
    
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System;
    using Beltaro.Tools;
    
    /// <summary>
    /// The DisplayName Categoria 1 in the FunctionalPoint string matches the suffix 1 on both
    /// member names. IsReference=false serializes instances by value.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)] 
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Categoria 1];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    public class LookUpTcsAtributoDefinicao1
    {
        #region Attibutes

        #region DescResumidaAtributo1
        
        private String _DescResumidaAtributo1;
        
        /// <summary>
        /// StringLength(60) is declared, not enforced: the setter stores a string of any length,
        /// and null is the starting value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Categoria", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
        public String DescResumidaAtributo1
		{
            get
            {
                return _DescResumidaAtributo1;
            }
            set
            {
                if ((_DescResumidaAtributo1 != value))
                {
                    _DescResumidaAtributo1 = value;
                }
            }
        }
        #endregion

        #region IdAtributoDefinicao1
        
        private int _IdAtributoDefinicao1 = 0;
        
        /// <summary>
        /// The id is the Key and defaults to 0, so an instance that was never filled carries id 0.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Código", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        public int IdAtributoDefinicao1
		{
            get
            {
                return _IdAtributoDefinicao1;
            }
            set
            {
                if ((_IdAtributoDefinicao1 != value))
                {
                    _IdAtributoDefinicao1 = value;
                }
            }
        }
        #endregion
        
        #endregion

        #region Constructors/Destructors

        #endregion
    }
}
