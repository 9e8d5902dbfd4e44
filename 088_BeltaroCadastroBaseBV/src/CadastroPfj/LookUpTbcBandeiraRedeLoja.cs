/*
 * Holds one TBC_BANDEIRA_REDE lookup row: a code and a description, limited by their StringLength
 * attributes to 25 and 60 characters, and an Int32 key. No property has side effects, so the
 * object is a passive carrier that can be filled in any order. Binary serialization copies the
 * three private fields. DataContract and XmlSerializer read the public properties, and
 * XmlSerializer writes every member as an XML attribute.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpTbcBandeiraRedeLoja
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Bandeira / Rede];DisplayName[Bandeira / Rede];Height[0];Width[0];Entities[TBC_BANDEIRA_REDE:IdBandeiraRede];EdmEntityName[TBC_BANDEIRA_REDE]")]
    public class LookUpTbcBandeiraRedeLoja
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Up to 25 characters. XmlSerializer leaves a null code out of the XML output instead of
        /// writing an empty attribute.
        /// </summary>
        private String _CodBandeiraRede;
        private String _DescBandeiraRede;
        /// <summary>
        /// Defaults to 0. Because it is an XML attribute on a non-nullable int, an unset key still
        /// appears in the output.
        /// </summary>
        private Int32 _IdBandeiraRede;

        /// <summary>
        /// Tamanho na tabela: 25         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(25)]
        public String CodBandeiraRede
        {
            get { return _CodBandeiraRede; }
            set
            {
                if (_CodBandeiraRede != value)
                {
                    _CodBandeiraRede = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescBandeiraRede
        {
            get { return _DescBandeiraRede; }
            set
            {
                // The setter assigns only when the new text differs by content, and null and the
                // empty string count as different.
                if (_DescBandeiraRede != value)
                {
                    _DescBandeiraRede = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2)]
        [XmlAttribute]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Int32 IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// Kept public and parameterless so XmlSerializer can create the object.
        /// </summary>
        public LookUpTbcBandeiraRedeLoja()
		{
		}
		
        #endregion
        
    }
}
