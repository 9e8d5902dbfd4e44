/*
 * Holds one row of a party lookup (TBC_PFJ): an integer identity plus CNPJ/CPF, party code, trade
 * name and legal name. DataContract and DataMember put every property into the WCF payload.
 * XmlAttribute makes XmlSerializer write each one as an attribute. Each FunctionalPoint string
 * ties its property to a TBC_PFJ column by its FilterDataKey entry. Every setter writes its field
 * only when the new value differs and raises no change notification, so the class only stores
 * values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ServiceModel;

namespace Beltaro.Adm.NF.BV.NFRelacionada
{
    /// <summary>
    /// The Entities entry pairs TBC_PFJ with IdPfjDestinatario, the property marked [Key] below.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up PFJ];Height[0];Width[0];Entities[TBC_PFJ:IdPfjDestinatario];EdmEntityName[TBC_PFJ]")]
    [DataContract(IsReference=false)]
    public class LookUpDestinatario
    {

        private int _IdPfjDestinatario;

        private string _CnpjCpfDestinatario;

        private string _CodigoPfjDestinatario;

        private string _NomeFantasiaApelidoDestinatario;

        private string _RazaoSocialNomeCompletoDestinatario;

        #region "Primitives Properties"

        /// <summary>
        /// [Key] makes this int the identity the domain-services layer uses to tell rows apart, and
        /// it reads 0 until set. AutoGenerateField=false keeps it out of auto-built columns, so the
        /// visible fields run from Order 1 to 4.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        [Editable(true)]
        [DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=false, GroupName="")]
        [Key()]
        public int IdPfjDestinatario
        {
            get
            {
                return this._IdPfjDestinatario;
            }
            set
            {
                // This guard only skips writing an equal value; because nothing is notified,
                // dropping it would change no behavior.
                if ((this._IdPfjDestinatario != value))
                {
                    this._IdPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// StringLength(20) is a DataAnnotations rule enforced only when validation runs; the
        /// setter itself accepts any length or null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        [DisplayAttribute(Name="CNPJ / CPF", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [StringLength(20)]
        [Editable(true)]
        public string CnpjCpfDestinatario
        {
            get
            {
                return this._CnpjCpfDestinatario;
            }
            set
            {
                if ((this._CnpjCpfDestinatario != value))
                {
                    this._CnpjCpfDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Limited to 18 characters under validation, and second among the visible columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        [DisplayAttribute(Name="Código PFJ", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [StringLength(18)]
        [Editable(true)]
        public string CodigoPfjDestinatario
        {
            get
            {
                return this._CodigoPfjDestinatario;
            }
            set
            {
                if ((this._CodigoPfjDestinatario != value))
                {
                    this._CodigoPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters under validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        [DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [StringLength(60)]
        [Editable(true)]
        public string NomeFantasiaApelidoDestinatario
        {
            get
            {
                return this._NomeFantasiaApelidoDestinatario;
            }
            set
            {
                if ((this._NomeFantasiaApelidoDestinatario != value))
                {
                    this._NomeFantasiaApelidoDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Limited to 120 characters under validation, the widest text field in this row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DisplayAttribute(Name="Razão Social Nome Completo", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [StringLength(120)]
        [Editable(true)]
        public string RazaoSocialNomeCompletoDestinatario
        {
            get
            {
                return this._RazaoSocialNomeCompletoDestinatario;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoDestinatario != value))
                {
                    this._RazaoSocialNomeCompletoDestinatario = value;
                }
            }
        }
        #endregion
    }
}
