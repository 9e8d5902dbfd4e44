/*
 * Carries one row of the LCF_FINALIDADE lookup as a plain data object: a short key, a description
 * capped at 40 characters and an inactive flag. Its data contract and XML attributes let the same
 * instance travel through DataContractSerializer or XmlSerializer, with every property written as
 * an XML attribute. Until set, the fields hold their language defaults: 0, null and false.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Lookup da quase tabela  'LCF_FINALIDADE'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Finalidade];DisplayName[Finalidade];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [DataContract(IsReference = false)]
    public class LookUpLcfFinalidade
    {
        /// <summary>
        /// IdFinalidade is the [Key] of the lookup; as a non-nullable short it reads 0 before
        /// assignment, so a fresh instance looks the same as a row whose code is 0.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public short IdFinalidade
        {
            get
            {
                return _IdFinalidade;
            }
            set
            {
                // Setting the same value skips the assignment; either way the field ends equal to
                // value, and nothing else happens on change.
                if (_IdFinalidade != value)
                {
                    _IdFinalidade = value;
                }
            }
        }

        private short _IdFinalidade;

        /// <summary>
        /// StringLength(40) makes validation reject descriptions longer than 40 characters, while a
        /// null description passes that check.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        [StringLength(40)]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescFinalidade
        {
            get
            {
                return _DescFinalidade;
            }
            set
            {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }

        private string _DescFinalidade;

        /// <summary>
        /// AutoGenerateField = false keeps this flag out of automatically generated display fields,
        /// unlike the two properties above.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INATIVO]")]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        private bool _Inativo;

    }
}
