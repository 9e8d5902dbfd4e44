/*
 * Carries one row of a lookup over LCF_OPERACAO_FINALIDADE: an integer identifier, a description,
 * a short document type code and an inactive flag. The class only stores values, and every setter
 * just compares and assigns, with no notification or validation of its own. Two properties are
 * marked Key, so anything that reads the annotations sees a composite key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    [DataContract(IsReference = false), Serializable]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Look Up OPERACAO FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidadeItem
    {
        #region Attributes
        
        /// <summary>
        /// These fields are not nullable, so a new instance, or a deserialized one missing these
        /// members, holds 0, 0 and false rather than null.
        /// </summary>
        private int _IdOperacaoFinalidade;
        private string _DescOperacaoFinalidade;
        private short _IdDocumentoTipo;
        private bool _Inativo;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// First half of the composite key, together with IdDocumentoTipo. AutoGenerateField =
        /// false keeps it out of automatically generated columns, so of these four properties only
        /// the description is generated by default.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display( 
		      Name = "ID", 
		      Description = "", 
		      Order = 0, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if ((this._IdOperacaoFinalidade != value))
                {
					this._IdOperacaoFinalidade = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Descrição", 
		      Description = "", 
		      Order = 1, 
		      AutoGenerateField = true, 
		      GroupName = "", 
		      ResourceType = null
	    ), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                if ((this._DescOperacaoFinalidade != value))
                {
					this._DescOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Second Key member. Its FunctionalPoint FilterDataKey is given as a path through
        /// LCF_OPERACAO to ID_OPERACAO, not as a column of LCF_OPERACAO_FINALIDADE itself.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display( 
		      Name = "IdDocumentoTipo", 
		      Description = "", 
		      Order = 2, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                if ((this._IdDocumentoTipo != value))
                {
					this._IdDocumentoTipo = value;
                }
            }
        }

        /// <summary>
        /// Shown as a CheckBox per its FunctionalPoint entry; since the field is a bool, a row that
        /// never sets it reads as false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Inativo", 
		      Description = "", 
		      Order = 3, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
					this._Inativo = value;
                }
            }
        }
        #endregion
    } 
}
