/*
 * Holds one LCF_REGIME_TRIBUTARIO row for the terceiro side: a regime code, a description and a
 * short key, each kept in a private field behind a property. The properties only store values.
 * Attributes give the mapping to the same columns as the filial regime lookup, along with the
 * display order and the length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Regime Tributário Terceiro];DisplayName[Regime Tributário Terceiro];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributarioTerceiro
    {
        private string _CodRegimeTributacao;
        /// <summary>
        /// The 5-character limit on the code applies only when validated; the setter stores any
        /// length.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string CodRegimeTributacao
        {
            get { return _CodRegimeTributacao; }
            set
            {
                // Reassigning equal text, or null over null, leaves the field as it is.
                if (_CodRegimeTributacao != value)
                {
                    _CodRegimeTributacao = value;
                }
            }
        }

        private string _DescRegimeTributacao;
        /// <summary>
        /// The 60-character description limit is a validation rule and does not truncate.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescRegimeTributacao
        {
            get { return _DescRegimeTributacao; }
            set
            {
                if (_DescRegimeTributacao != value)
                {
                    _DescRegimeTributacao = value;
                }
            }
        }

        private short _IdRegimeTributario;
        /// <summary>
        /// This key and the filial regime key filter on the same ID_REGIME_TRIBUTARIO column. The
        /// value defaults to 0, and it is left out of generated fields.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdRegimeTributario
        {
            get { return _IdRegimeTributario; }
            set
            {
                if (_IdRegimeTributario != value)
                {
                    _IdRegimeTributario = value;
                }
            }
        }        
    }
}
