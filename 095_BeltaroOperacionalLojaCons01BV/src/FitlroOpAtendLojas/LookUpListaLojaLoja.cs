/*
 * Carries one store name for the Loja lookup as a serializable data contract, exposing a single
 * string that serves as both value and key.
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
    [FunctionalPoint("ClassDescription[Look Up Loja];DisplayName[Look Up Loja];Height[0];Width[0];EdmEntityName[ListaLoja_Loja]")]
    public class LookUpListaLojaLoja
    {
        private string _Loja;
        #region Propriedades

        /// <summary>
        /// Key ties identity to the name string, so two stores sharing a name map to one lookup
        /// entity; XmlAttribute serializes it as an attribute.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[LOJA].[LOJA]]")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Loja", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string Loja
        {
            get
            {
                return this._Loja;
            }
            set
            {
                // The comparison guards only the assignment; no event or validation runs, so
                // setting the same name does nothing.
                if ((this._Loja != value))
                {
                    this._Loja = value;
                }
            }
        }

        #endregion

    }
}
