/*
 * Holds one FIN_TEF_BANDEIRA row for lookups as three string properties: the bandeira code, its
 * description and its five-character key. The properties only store what is set and have no other
 * behaviour. Each one carries both DataMember and XmlAttribute, so it travels as a data-contract
 * member and as an XML attribute. Its FunctionalPoint string names its filter column and marks it
 * as not editable.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Operacional.Loja.Apoio.BV;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    [Serializable()]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Bandeira TEF];Height[0];Width[0];EdmEntityName[FIN_TEF_BANDEIRA]")]
	public class LookUpFinTefBandeira
    {
        #region Primitive Property
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Bandeira (TEF)", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ]")]
        [StringLength(5)]
        public System.String CodBandeiraConfaz
        {
            get
            {
                return _CodBandeiraConfaz;
            }
            set
            {
                // The comparison only skips assigning an equal value. No change notification
                // follows, so the field simply holds the last value set.
                if (_CodBandeiraConfaz != value)
                {
                    _CodBandeiraConfaz = value;
                }
            }
        }
        private System.String _CodBandeiraConfaz;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Bandeira (TEF)", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA]")]
        [StringLength(60)]
        public System.String DescTefBandeira
        {
            get
            {
                return _DescTefBandeira;
            }
            set
            {
                if (_DescTefBandeira != value)
                {
                    _DescTefBandeira = value;
                }
            }
        }
        private System.String _DescTefBandeira;

        /// <summary>
        /// IdCodTefBandeira is the only [Key] of the class, so records are identified by this
        /// string. AutoGenerateField = false keeps it off screens built from the Display metadata,
        /// while the code and description at orders 0 and 1 are shown.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "ID", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        [StringLength(5)]
        public System.String IdCodTefBandeira
        {
            get
            {
                return _IdCodTefBandeira;
            }
            set
            {
                if (_IdCodTefBandeira != value)
                {
                    _IdCodTefBandeira = value;
                }
            }
        }
        private System.String _IdCodTefBandeira;
        #endregion
    }
}
