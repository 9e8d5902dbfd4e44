/*
 * Holds one row of a purpose lookup (LCF_FINALIDADE): a short identity and its description, each
 * mapped to its column by its FunctionalPoint string. The row is serialized through DataContract
 * and, under XmlSerializer, as XML attributes. Setters store only changed values and raise no
 * events.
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
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Look Up FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [DataContract(IsReference=false)]
    public class LookUpLcfFinalidade
    {

        private string _DescFinalidade;

        private short _IdFinalidade;

        #region "Primitives Properties"

        /// <summary>
        /// Comes first in display order, ahead of the key, and is limited to 40 characters when
        /// validation runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        [DisplayAttribute(Name="Desc Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [StringLength(40)]
        [Editable(true)]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                if ((this._DescFinalidade != value))
                {
                    this._DescFinalidade = value;
                }
            }
        }

        /// <summary>
        /// The key is a short, so ids span -32768 to 32767, and it reads 0 until set. Unlike most
        /// keys in these lookups, it is shown (AutoGenerateField=true).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        [DisplayAttribute(Name="Id Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [Key()]
        [Editable(true)]
        public short IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                if ((this._IdFinalidade != value))
                {
                    this._IdFinalidade = value;
                }
            }
        }
        #endregion
    }
}
