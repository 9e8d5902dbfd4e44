/*
 * Carries one UF value for a state lookup as a serializable data contract, with one keyed string
 * property displayed as "UF".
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
    [FunctionalPoint("ClassDescription[Look Up Uf];DisplayName[Look Up Uf];Height[0];Width[0];EdmEntityName[ListaLoja_Uf]")]
    public class LookUpListaLojaUf
    {
        private string _Uf;
        #region Propriedades

        /// <summary>
        /// Because Uf is the only Key, each distinct UF string is one entity; XmlAttribute keeps it
        /// as an attribute when serialized to XML.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[UF].[UF]]")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="UF", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                // The setter stores the value only when it changes; an equal assignment leaves the
                // field as it was, and no notification is raised.
                if ((this._Uf != value))
                {
                    this._Uf = value;
                }
            }
        }

        #endregion

    }
}
