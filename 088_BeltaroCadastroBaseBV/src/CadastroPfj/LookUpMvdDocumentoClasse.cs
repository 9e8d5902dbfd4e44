/*
 * Holds one MVD_DOCUMENTO_CLASSE lookup row: a code of up to 25 characters, a description of up to
 * 60 and an Int32 key. Each property writes straight to its private field. The attributes only
 * describe serialization, display order (code, description, key) and validation limits. The
 * class-level string pairs MVD_DOCUMENTO_CLASSE with the property name IdDocumentoClasse.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpMvdDocumentoClasse
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Classe de Tipo de Documento];DisplayName[Classe de Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_CLASSE:IdDocumentoClasse];EdmEntityName[MVD_DOCUMENTO_CLASSE]")]
    public class LookUpMvdDocumentoClasse
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// The 25-character limit comes only from StringLengthAttribute. A 30-character code is
        /// stored and serialized unchanged until validation runs.
        /// </summary>
        private String _CodDocumentoClasse;
        private String _DescDocumentoClasse;
        /// <summary>
        /// An Int32 with an XmlAttribute, so it is always written, as "0" on a new instance.
        /// </summary>
        private Int32 _IdDocumentoClasse;

        /// <summary>
        /// Tamanho na tabela: 25         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(25)]
        public String CodDocumentoClasse
        {
            get { return _CodDocumentoClasse; }
            set
            {
                if (_CodDocumentoClasse != value)
                {
                    _CodDocumentoClasse = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescDocumentoClasse
        {
            get { return _DescDocumentoClasse; }
            set
            {
                if (_DescDocumentoClasse != value)
                {
                    _DescDocumentoClasse = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE]")]
        [Display(Name = "Id Documento Classe", Description = "", Order = 2)]
        [XmlAttribute]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Int32 IdDocumentoClasse
        {
            get { return _IdDocumentoClasse; }
            set
            {
                // This compares Int32 values, and equal values skip the store. Calling the setter
                // again with the same id has no effect beyond the check.
                if (_IdDocumentoClasse != value)
                {
                    _IdDocumentoClasse = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// Parameterless constructor for XmlSerializer. It leaves both strings null and the key 0.
        /// </summary>
        public LookUpMvdDocumentoClasse()
		{
		}
		
        #endregion
        
    }
}
