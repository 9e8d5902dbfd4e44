/*
 * Holds one row of a lookup over LCF_AGRUPADOR_REGRA_FILIAL as a plain data object: a code, a
 * description and a nullable integer key, each kept in a private field behind a property. Binary
 * serialization copies the private fields, DataContractSerializer writes only the [DataMember]
 * properties, and XmlSerializer writes the two strings as attributes and the key as an element. No
 * member reads another, so properties may be set in any order.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpLcfAgrupadorRegraFilial
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Agrupador de Regra de Filial];DisplayName[Agrupador de Regra de Filial];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL]")]
    public class LookUpLcfAgrupadorRegraFilial
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Backing field for the code. DataAnnotations validation rejects more than 5 characters,
        /// but the setter does not trim or check length, so a longer string is stored as given.
        /// </summary>
        private String _CodAgrupadorRegraFilial;
        private String _DescAgrupadorRegraFilial;
        /// <summary>
        /// Nullable so an instance with no key stays null rather than 0. XmlSerializer cannot write
        /// a Nullable&lt;int&gt; as an attribute, so the key is an element with IsNullable, which
        /// emits xsi:nil for null.
        /// </summary>
        private Nullable<int> _IdAgrupadorRegraFilial;

        /// <summary>
        /// Tamanho na tabela: 5         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(5)]
        public String CodAgrupadorRegraFilial
        {
            get { return _CodAgrupadorRegraFilial; }
            set
            {
                // String != compares contents, so assigning an equal string skips the store.
                // Either way the field ends equal to value.
                if (_CodAgrupadorRegraFilial != value)
                {
                    _CodAgrupadorRegraFilial = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescAgrupadorRegraFilial
        {
            get { return _DescAgrupadorRegraFilial; }
            set
            {
                if (_DescAgrupadorRegraFilial != value)
                {
                    _DescAgrupadorRegraFilial = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA]")]
        [Display(Name = "Id", Description = "", Order = 2)]
        [XmlElement(IsNullable = true)]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Nullable<int> IdAgrupadorRegraFilial
        {
            get { return _IdAgrupadorRegraFilial; }
            set
            {
                if (_IdAgrupadorRegraFilial != value)
                {
                    _IdAgrupadorRegraFilial = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        public LookUpLcfAgrupadorRegraFilial()
		{
		}
		
        #endregion
        
    }
}
