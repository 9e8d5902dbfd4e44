/*
 * Carries one row of a lookup whose class string names TBC_FILIAL: a code, a nullable integer key,
 * a Boolean flag and a name. Property names differ from the columns they point to. For example,
 * NomeMatrizContabil pairs with TBC_FILIAL.NOME_FILIAL and IdMatrizContabil with ID_FILIAL_PFJ, so
 * the FilterDataKey strings, not the names, carry the column link. Each setter stores its value
 * with no validation, and the StringLength limits apply only when DataAnnotations validation runs.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpMatrizContabil
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Matriz Contábil];DisplayName[Matriz Contábil];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpMatrizContabil
    {
        #region "Atributos da Entidade"

        private String _CodigoMatrizContabil;
        /// <summary>
        /// Nullable so an absent key serializes as an XML element with xsi:nil instead of as 0.
        /// </summary>
        private Nullable<Int32> _IdMatrizContabil;
        /// <summary>
        /// Defaults to false on a new instance. XmlSerializer writes it as the attribute value
        /// "true" or "false", and its FunctionalPoint string names CheckBox rather than TextBox.
        /// </summary>
        private Boolean _IndicaMatrizContabil;
        /// <summary>
        /// Display Order 3 places the name after the code (0), the key (1) and the flag (2).
        /// </summary>
        private String _NomeMatrizContabil;

        /// <summary>
        /// Tamanho na tabela: 18         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(18)]
        public String CodigoMatrizContabil
        {
            get { return _CodigoMatrizContabil; }
            set
            {
                if (_CodigoMatrizContabil != value)
                {
                    _CodigoMatrizContabil = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1)]
        [XmlElement(IsNullable = true)]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Nullable<Int32> IdMatrizContabil
        {
            get { return _IdMatrizContabil; }
            set
            {
                if (_IdMatrizContabil != value)
                {
                    _IdMatrizContabil = value;
                }
            }
        }
        /// <summary>
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        [Display(Name = "Indica Matriz Contabil", Description = "", Order = 2)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		public Boolean IndicaMatrizContabil
        {
            get { return _IndicaMatrizContabil; }
            set
            {
                if (_IndicaMatrizContabil != value)
                {
                    _IndicaMatrizContabil = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        [Display(Name = "Nome", Description = "", Order = 3, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String NomeMatrizContabil
        {
            get { return _NomeMatrizContabil; }
            set
            {
                if (_NomeMatrizContabil != value)
                {
                    _NomeMatrizContabil = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// Needed by XmlSerializer. The four fields start at their defaults: null, null, false and
        /// null.
        /// </summary>
        public LookUpMatrizContabil()
		{
		}
		
        #endregion
        
    }
}
