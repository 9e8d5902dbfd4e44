/*
 * Holds one lookup record of three values, a code, a description and a numeric id, for
 * data-contract and XML serialization. The code and description go out as XML attributes and the
 * id as an XML element. The id is the entity key, and the string lengths are capped at 10 and 60
 * characters. Each setter stores a value only when it differs from the current one.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento
{
    /// <summary>
    /// With IsReference false, the data contract serializer writes each reference to this object as
    /// its own full copy rather than tracking shared instances.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ADM_CARTAO];DisplayName[Administradora de Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    public class LookUpLjvAdmCartao
    {
        private string _CodAdmCartao;
        private string _DescAdmCartao;
        /// <summary>
        /// Null means no id has been set, which is a different state from an id of 0.
        /// </summary>
        private short? _IdAdmCartao;

        /// <summary>
        /// Value of the CodAdmCartao property.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Administradora do Cartão", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public string CodAdmCartao
        {
            get
            {
                return _CodAdmCartao;
            }
            set
            {
                // Only an equal string is skipped; no other work depends on a change, so this acts
                // like a plain assignment.
                if (_CodAdmCartao != value)
                {
                    _CodAdmCartao = value;
                }
            }
        }

        /// <summary>
        /// Value of the DescAdmCartao property.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Administradora do Cartão", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao
        {
            get
            {
                return _DescAdmCartao;
            }
            set
            {
                if (_DescAdmCartao != value)
                {
                    _DescAdmCartao = value;
                }
            }
        }

        /// <summary>
        /// Value of the IdAdmCartao property.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Adm Cartao", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public short? IdAdmCartao
        {
            get
            {
                return _IdAdmCartao;
            }
            set
            {
                // GetValueOrDefault alone treats null and 0 as equal, since both give 0, so
                // HasValue is compared too. For example, going from null to 0 passes only through
                // the HasValue mismatch.
                if ((_IdAdmCartao.GetValueOrDefault() != value.GetValueOrDefault() || _IdAdmCartao.HasValue != value.HasValue))
                {
                    _IdAdmCartao = value;
                }
            }
        }
    }
}
