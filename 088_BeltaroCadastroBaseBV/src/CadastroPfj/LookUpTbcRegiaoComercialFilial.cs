/*
 * Represents one TBC_REGIAO_COMERCIAL lookup row: a commercial-region code of up to 6 characters,
 * its description of up to 60 and a nullable integer key. Each public property reads and writes
 * its own private field, and no member reads another, so there is no required call order. The
 * attributes decide serialization (binary, DataContract and XML), the display order from code to
 * key, and the validation lengths.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpTbcRegiaoComercialFilial
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Região Comercial];DisplayName[Região Comercial];Height[0];Width[0];EdmEntityName[TBC_REGIAO_COMERCIAL]")]
    public class LookUpTbcRegiaoComercialFilial
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// StringLength(6) accepts a code such as "SUL01", but a 7-character code fails validation.
        /// The setter itself never checks length.
        /// </summary>
        private String _CodRegiaoComercial;
        private String _DescRegiaoComercial;
        /// <summary>
        /// Nullable so a missing region stays null. It is serialized as an element with xsi:nil
        /// rather than as an attribute.
        /// </summary>
        private Nullable<int> _IdRegiaoComercial;

        /// <summary>
        /// Tamanho na tabela: 6         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL]")]
        [Display(Name = "Código da Região Comercial", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(6)]
        public String CodRegiaoComercial
        {
            get { return _CodRegiaoComercial; }
            set
            {
                // A comparison of string contents decides whether the store happens.
                if (_CodRegiaoComercial != value)
                {
                    _CodRegiaoComercial = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")]
        [Display(Name = "Região Comercial", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescRegiaoComercial
        {
            get { return _DescRegiaoComercial; }
            set
            {
                if (_DescRegiaoComercial != value)
                {
                    _DescRegiaoComercial = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")]
        [Display(Name = "Id Regiao Comercial", Description = "", Order = 2)]
        [XmlElement(IsNullable = true)]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Nullable<int> IdRegiaoComercial
        {
            get { return _IdRegiaoComercial; }
            set
            {
                // This is a lifted Nullable<int> comparison. Assigning null when the field already
                // holds null leaves it unchanged.
                if (_IdRegiaoComercial != value)
                {
                    _IdRegiaoComercial = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// Required by XmlSerializer. All three fields start null.
        /// </summary>
        public LookUpTbcRegiaoComercialFilial()
		{
		}
		
        #endregion
        
    }
}
