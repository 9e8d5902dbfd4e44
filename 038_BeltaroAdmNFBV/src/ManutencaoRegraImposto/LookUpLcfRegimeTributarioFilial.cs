/*
 * Holds one LCF_REGIME_TRIBUTARIO row for the filial side: a regime code, a description and a
 * short key, each stored in a private field behind a property. The properties only store values.
 * Attributes carry the column mapping, the display order and the length limits. The terceiro
 * regime lookup reads the same three columns under other property names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Regime Tributário Filial];DisplayName[Regime Tributário Filial];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributarioFilial
    {                
        private string _CodRegimeTributacaoFilial;
        /// <summary>
        /// StringLength(5) on the code is enforced only when DataAnnotations validation runs, so
        /// longer text still reaches the field.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string CodRegimeTributacaoFilial
        {
            get { return _CodRegimeTributacaoFilial; }
            set
            {
                // Strings compare by value, so an equal reassignment is skipped and null is stored
                // like any other value.
                if (_CodRegimeTributacaoFilial != value)
                {
                    _CodRegimeTributacaoFilial = value;
                }
            }
        }

        private string _DescRegimeTributacaoFilial;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescRegimeTributacaoFilial
        {
            get { return _DescRegimeTributacaoFilial; }
            set
            {
                if (_DescRegimeTributacaoFilial != value)
                {
                    _DescRegimeTributacaoFilial = value;
                }
            }
        }

        private short _IdRegimeTributarioFilial;
        /// <summary>
        /// The key is a short that defaults to 0 until set. AutoGenerateField = false keeps it out
        /// of generated fields, while the code and description at orders 0 and 1 are generated.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdRegimeTributarioFilial
        {
            get { return _IdRegimeTributarioFilial; }
            set
            {
                if (_IdRegimeTributarioFilial != value)
                {
                    _IdRegimeTributarioFilial = value;
                }
            }
        }        
    }
}
