/*
 * Carries one economic-group lookup row, an id and a description, with each property over a
 * private field whose setter stores only changed values. IdGpecon is the single Key. Unlike the
 * same id in LookUpLjvLoja, it is marked for generated UI and shown first.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Business.Tools;




namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    /// <summary>
    /// Entidade 'LookUpTbcGrupoEconomico' que encapsula os seguintes dados:
    ///  IdGpecon
    ///  DescGrupoEconomico
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
       {
        #region Readonly Variables

        #endregion

        #region Campos

        #region IdGpecon
        /// <summary>
        /// Backing field written only by the setter below; field-based serializers use this name
        /// because the class is Serializable.
        /// </summary>
        private Int32 _IdGpecon;
        /// <summary>
        /// Sole Key, so rows with equal IdGpecon are one entity; an unset row has id 0, so unfilled
        /// rows would share that key.
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                this._IdGpecon = value;
                }
            }
        }
        #endregion
        #region DescGrupoEconomico
        private String _DescGrupoEconomico;
        /// <summary>
        /// Up to 60 characters, the same limit as LookUpLjvLoja.DescGrupoEconomico, so values
        /// copied between the two pass the same validation.
        /// </summary>
        [DataMember()]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute]
        public String DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion
       #endregion
    }

}
