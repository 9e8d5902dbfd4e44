/*
 * Holds one LCF_ORIGEM_MERCADORIA row: an origin code, its description and a byte key, each kept
 * in a private field behind a property. The properties only store values. The attributes carry the
 * mapping to table columns, the display order and the validation limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Origem  Mercadoria];DisplayName[Origem da Mercadoria];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
    public class LookUpLcfOrigemMercadoria
    {                
        private string _CodOrigemMercadoria;
        /// <summary>
        /// The code is capped at 5 characters by StringLength, which is enforced only when a
        /// validator runs.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string CodOrigemMercadoria
        {
            get { return _CodOrigemMercadoria; }
            set
            {
                // The comparison is by string value, so reassigning equal text does nothing and
                // null is stored like any value.
                if (_CodOrigemMercadoria != value)
                {
                    _CodOrigemMercadoria = value;
                }
            }
        }

        private string _DescOrigemMercadoria;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescOrigemMercadoria
        {
            get { return _DescOrigemMercadoria; }
            set
            {
                if (_DescOrigemMercadoria != value)
                {
                    _DescOrigemMercadoria = value;
                }
            }
        }

        private byte _IdOrigemMercadoria;
        /// <summary>
        /// A byte narrows the key to 0..255. An unchecked cast of the int 256 yields 0, so larger
        /// source ids cannot be represented. AutoGenerateField = false keeps the key out of
        /// generated fields.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public byte IdOrigemMercadoria
        {
            get { return _IdOrigemMercadoria; }
            set
            {
                if (_IdOrigemMercadoria != value)
                {
                    _IdOrigemMercadoria = value;
                }
            }
        }
    }
}
