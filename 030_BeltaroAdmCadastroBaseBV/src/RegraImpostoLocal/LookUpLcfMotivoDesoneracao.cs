/*
 * Holds one row of the LCF_MOTIVO_DESONERACAO lookup, identified by a tax id together with its own
 * int id. It has a code and a description as well. It can be sent by binary, data-contract or XML
 * serialization. The attributes set length limits, the order and visibility of generated fields,
 * and the composite key. Each property only stores its value, and no property depends on another.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Motivo Desoneração];DisplayName[Motivo Desoneração];Height[0];Width[0];EdmEntityName[LCF_MOTIVO_DESONERACAO]")]
    public class LookUpLcfMotivoDesoneracao
    {
        private string _CodMotivoDesoneracao;
        private string _DescMotivoDesoneracao;
        /// <summary>
        /// This is a short, matching the type of the tax id in the other lookups of this namespace.
        /// </summary>
        private short _IdImpostoDesoneracao;
        /// <summary>
        /// Unlike the short ids in the other lookups here, this id is an int, so it covers a wider
        /// range.
        /// </summary>
        private int _IdMotivoDesoneracao;
        /// <summary>
        /// StringLength(5) rejects codes longer than five characters when data annotations are
        /// validated.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Motivo Desoneração", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO]")]
        public string CodMotivoDesoneracao
        {
            get
            {
                return _CodMotivoDesoneracao;
            }
            set
            {
                if ((_CodMotivoDesoneracao != value))
                {
                    _CodMotivoDesoneracao = value;
                }
            }
        }
        /// <summary>
        /// The description may have up to 60 characters during validation.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Motivo Desoneração", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO]")]
        public string DescMotivoDesoneracao
        {
            get
            {
                return _DescMotivoDesoneracao;
            }
            set
            {
                if ((_DescMotivoDesoneracao != value))
                {
                    _DescMotivoDesoneracao = value;
                }
            }
        }
        /// <summary>
        /// This is one of two Key properties, so the identity is the pair (IdImpostoDesoneracao,
        /// IdMotivoDesoneracao). Its filter key reaches ID_IMPOSTO through LCF_IMPOSTO.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoDesoneracao
        {
            get
            {
                return _IdImpostoDesoneracao;
            }
            set
            {
                if ((_IdImpostoDesoneracao != value))
                {
                    _IdImpostoDesoneracao = value;
                }
            }
        }
        /// <summary>
        /// This is the second half of the composite key. AutoGenerateField=false hides it from
        /// generated fields, but it is still serialized.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO]")]
        public int IdMotivoDesoneracao
        {
            get
            {
                return _IdMotivoDesoneracao;
            }
            set
            {
                // The field is written only when the value differs. No notification follows, so an
                // equal assignment has no visible effect.
                if ((_IdMotivoDesoneracao != value))
                {
                    _IdMotivoDesoneracao = value;
                }
            }
        }        
    }
}
