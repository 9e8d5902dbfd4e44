/*
 * Lookup model for Categoria 5 on TCS_ATRIBUTO_DEFINICAO, carrying a short category description
 * and a key id. Each property keeps its value in a private field and stores new values only when
 * they differ. Both are annotated for data-contract and XML attribute serialization, for Display
 * labels and order, and for FunctionalPoint settings that name their TextBox control and filter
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
    /// The FunctionalPoint class string supplies the display name Categoria 5 and the EdmEntityName
    /// TCS_ATRIBUTO_DEFINICAO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)] 
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Categoria 5];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    public class LookUpTcsAtributoDefinicao5
    {
        #region Attibutes

        #region DescResumidaAtributo5
        
        private String _DescResumidaAtributo5;
        
        /// <summary>
        /// Labelled Categoria with Order 0 and generated automatically. The StringLength(60) bound
        /// is metadata and is not applied in the setter.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Categoria", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
        public String DescResumidaAtributo5
		{
            get
            {
                return _DescResumidaAtributo5;
            }
            set
            {
                // Reassigning the same string is a no-op. A different value, including null,
                // replaces the field.
                if ((_DescResumidaAtributo5 != value))
                {
                    _DescResumidaAtributo5 = value;
                }
            }
        }
        #endregion

        #region IdAtributoDefinicao5
        
        private int _IdAtributoDefinicao5 = 0;
        
        /// <summary>
        /// Marked Key, so this id identifies the row. It starts at 0 and is filtered through
        /// ID_ATRIBUTO_DEFINICAO.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Código", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        public int IdAtributoDefinicao5
		{
            get
            {
                return _IdAtributoDefinicao5;
            }
            set
            {
                if ((_IdAtributoDefinicao5 != value))
                {
                    _IdAtributoDefinicao5 = value;
                }
            }
        }
        #endregion
        
        #endregion
        
        #region Constructors/Destructors
        #endregion
    }
}
