/*
 * Holds one row of a unit-of-measure lookup (TBC_UNIDADE_MEDIDA) that carries only its short
 * identity. DataContract and XmlAttribute serialize that identity, and FunctionalPoint ties it to
 * its column.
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
    [FunctionalPoint("ClassDescription[Look Up TBC_UNIDADE_MEDIDA];DisplayName[Look Up UNIDADE MEDIDA];Height[0];Width[0];EdmEntityName[TBC_UNIDADE_MEDIDA]")]
    [DataContract(IsReference=false)]
    public class LookUpTbcUnidadeMedida
    {

        private short _IdUnidadeMedida;

        #region "Primitives Properties"

        /// <summary>
        /// The key is a short, ranging from -32768 to 32767, and reads 0 until set. It is visible,
        /// and the setter writes only changed values.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        [DisplayAttribute(Name="Id Unidade Medida", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [Key()]
        [Editable(true)]
        public short IdUnidadeMedida
        {
            get
            {
                return this._IdUnidadeMedida;
            }
            set
            {
                if ((this._IdUnidadeMedida != value))
                {
                    this._IdUnidadeMedida = value;
                }
            }
        }
        #endregion
    }
}
