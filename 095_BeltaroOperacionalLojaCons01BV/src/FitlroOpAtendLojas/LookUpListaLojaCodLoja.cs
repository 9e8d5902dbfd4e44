/*
 * Carries one store code for the CodLoja lookup as a serializable data contract, with one keyed
 * string property whose display name is "Código Loja".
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
    [FunctionalPoint("ClassDescription[Look Up CodLoja];DisplayName[Look Up CodLoja];Height[0];Width[0];EdmEntityName[ListaLoja_CodLoja]")]
    public class LookUpListaLojaCodLoja
    {
        private string _CodLoja;
        #region Propriedades

        /// <summary>
        /// The code string alone is the key, so duplicate codes collapse into one entity; it is
        /// declared Editable(true) while its FunctionalPoint text sets IsEditable[false].
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[[LJV_LOJA].[COD_LOJA].[COD_LOJA]]")]
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código Loja", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Assigning an equal string, or null over null, skips the write; nothing else
                // happens on set.
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }

        #endregion

    }
}
