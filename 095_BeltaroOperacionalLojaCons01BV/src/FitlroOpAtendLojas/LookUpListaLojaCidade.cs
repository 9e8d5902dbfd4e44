/*
 * Carries one city value of a Cidade lookup entry as a serializable data contract, with a single
 * keyed string property over a plain backing field.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas
{    
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;

    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up Cidade];DisplayName[Look Up Cidade];Height[0];Width[0];EdmEntityName[ListaLoja_Cidade]")]
    public class LookUpListaLojaCidade
    {
        private string _Cidade;
        #region Propriedades

        /// <summary>
        /// Key makes Cidade the entity identity, so two lookup rows with the same city string count
        /// as the same entity; XmlAttribute writes it as an attribute, not an element.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[CIDADE].[CIDADE]]")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cidade", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                // The setter writes only when the value differs and raises no notification, so an
                // equal assignment leaves the field untouched.
                if ((this._Cidade != value))
                {
                    this._Cidade = value;
                }
            }
        }

        #endregion

    }
}
