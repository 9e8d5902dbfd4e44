/*
 * Describes a lookup row, shown as Categoria 2, read from TCS_ATRIBUTO_DEFINICAO. Its two members
 * are a description limited to 60 characters by metadata and a key id. Each property wraps a field
 * and is tagged for DataContract and XmlSerializer output as attributes. Each also has Display
 * order and labels and a FunctionalPoint string that marks it as not editable and names its filter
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
    /// The class-level FunctionalPoint string gives zero height and width and the entity name used
    /// for the lookup.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)] 
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Categoria 2];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    public class LookUpTcsAtributoDefinicao2
    {
        #region Attibutes

        #region DescResumidaAtributo2
        
        private String _DescResumidaAtributo2;
        
        /// <summary>
        /// Display Order 0 puts the category text before the Código id, which has Order 1.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Categoria", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
        public String DescResumidaAtributo2
		{
            get
            {
                return _DescResumidaAtributo2;
            }
            set
            {
                // The setter stores only when the value differs, which leaves the field unchanged
                // on an equal assignment. No further effect follows.
                if ((_DescResumidaAtributo2 != value))
                {
                    _DescResumidaAtributo2 = value;
                }
            }
        }
        #endregion

        #region IdAtributoDefinicao2
        
        private int _IdAtributoDefinicao2 = 0;
        
        /// <summary>
        /// This Key id starts at 0. Its FilterDataKey points at ID_ATRIBUTO_DEFINICAO, the same
        /// column the other category lookups use.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Código", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        public int IdAtributoDefinicao2
		{
            get
            {
                return _IdAtributoDefinicao2;
            }
            set
            {
                if ((_IdAtributoDefinicao2 != value))
                {
                    _IdAtributoDefinicao2 = value;
                }
            }
        }
        #endregion
        
        #endregion
        
        #region Constructors/Destructors
        #endregion
    }
}
