/*
 * Carries the fields of a destination federative-unit lookup: the UF abbreviation, its description
 * and a short id that serves as the key. The class is marked for binary, data-contract and XML
 * serialization, with each value written as an XML attribute. Its FunctionalPoint strings tie the
 * class and each property to GEO_UNIDADE_FEDERACAO columns. The setters only store a value that
 * differs from the current one and raise no notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Unidade da Federação Destino];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region SiglaUfDestino (String) - Sigla UF Destino

        private string _SiglaUfDestino;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Sigla UF Destino", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfDestino {
            get { return this._SiglaUfDestino; }
            set {
                // Strings are compared by value, so assigning an equal string or null again
                // changes nothing.
                if (this._SiglaUfDestino != value)
                {
                    this._SiglaUfDestino = value;
                }
            }
        }
        #endregion

        #region DescUfDestino (String) - Unidade da Federação

        private string _DescUfDestino;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Unidade da Federação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUfDestino {
            get { return this._DescUfDestino; }
            set {
                if (this._DescUfDestino != value)
                {
                    this._DescUfDestino = value;
                }
            }
        }
        #endregion

        #region IdUfDestino (Int16) - Id.

        private short _IdUfDestino;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id.", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [Key]
        public short IdUfDestino {
            get { return this._IdUfDestino; }
            set {
                if (this._IdUfDestino != value)
                {
                    this._IdUfDestino = value;
                }
            }
        }
        #endregion
    }
}
