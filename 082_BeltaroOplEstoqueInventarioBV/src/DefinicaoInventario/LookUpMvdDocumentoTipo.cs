/*
 * Describes one MVD_DOCUMENTO_TIPO lookup row as a serializable data contract with three
 * field-backed properties: a description, a numeric id and an abbreviation. There is no logic
 * beyond assignment. DataAnnotations set the key, the maximum lengths and the display order, and
 * the FunctionalPoint text records each column path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;


using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {
        [DataMember]
        [XmlAttribute]
        [StringLength(40)]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        public string DescDocumentoTipo
        {
            get { return _DescDocumentoTipo; }
            set
            {
                if (_DescDocumentoTipo != value)
                {
                    _DescDocumentoTipo = value;
                }
            }
        }
        private string _DescDocumentoTipo;

        /// <summary>
        /// This is the only [Key], so identity rests on this short id alone. As a non-nullable
        /// short it holds 0 until assigned and can be written as an XmlAttribute. Its Display Name
        /// repeats DescDocumentoTipo's, but AutoGenerateField is false.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo
        {
	        get { return _IdDocumentoTipo; }
	        set 
	        {
                if (_IdDocumentoTipo != value)
		        {
			        _IdDocumentoTipo = value;
		        }
	        }
        }
        private short _IdDocumentoTipo;

        /// <summary>
        /// StringLength(10) caps the abbreviation, and the cap is checked only when validation
        /// runs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [StringLength(10)]
        [Editable(true)]
        [Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                }
            }
        }
        private string _SiglaDocumentoTipo;
    }
}
