/*
 * Holds one LJV_TEF_REDE row for lookups as the network's code, description and key, stored as
 * five- and sixty-character strings that only keep what is set. It is serialized through
 * DataMember and as XML attributes. It has the same shape as LookUpFinTefBandeira but for the
 * network table, and its columns match the Custom network properties of LookUpFinTefRedeBandeira.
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
    [FunctionalPoint("ClassDescription[];DisplayName[Rede TEF];Height[0];Width[0];EdmEntityName[LJV_TEF_REDE]")]
	public class LookUpLjvTefRede
    {
        #region Primitive Property
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Rede (TEF)", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TEF_REDE.COD_REDE_CONFAZ]")]
        [StringLength(5)]
        public System.String CodRedeConfaz
        {
            get
            {
                return _CodRedeConfaz;
            }
            set
            {
                // Equal values are skipped, but nothing is raised on a change, so the field keeps
                // the last value set.
                if (_CodRedeConfaz != value)
                {
                    _CodRedeConfaz = value;
                }
            }
        }
        private System.String _CodRedeConfaz;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Rede (TEF)", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TEF_REDE.DESC_TEF_REDE]")]
        [StringLength(60)]
        public System.String DescTefRede
        {
            get
            {
                return _DescTefRede;
            }
            set
            {
                if (_DescTefRede != value)
                {
                    _DescTefRede = value;
                }
            }
        }
        private System.String _DescTefRede;

        /// <summary>
        /// LxCodTefRede is the only [Key], so a network is identified by this string.
        /// AutoGenerateField = false hides it from screens generated from the Display metadata,
        /// leaving the code and description at orders 0 and 1.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "ID", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        [StringLength(5)]
        public System.String LxCodTefRede
        {
            get
            {
                return _LxCodTefRede;
            }
            set
            {
                if (_LxCodTefRede != value)
                {
                    _LxCodTefRede = value;
                }
            }
        }
        private System.String _LxCodTefRede;
        #endregion
    }
}
