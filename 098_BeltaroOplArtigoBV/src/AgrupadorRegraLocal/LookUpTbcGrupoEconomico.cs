/*
 * Carries one economic group row for the TBC_GRUPO_ECONOMICO lookup, made up of a description and
 * an integer key. It supports data contract, XML-attribute and binary serialization. The Display
 * and FunctionalPoint attributes supply labels, order and column mappings. The setters only assign
 * the value.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
#pragma warning disable 1591
    /// <summary>
    /// Class-level metadata names TBC_GRUPO_ECONOMICO as the source entity, with no fixed height or
    /// width.
    /// </summary>
    [global::System.Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Private Fields

        /// <summary>
        /// The description starts as null, and the key starts at 0 until it is set.
        /// </summary>
        private string _DescGrupoEconomico;
        private int _IdGpecon;
        #endregion

        #region Public Properties
        
        /// <summary>
        /// The description comes first in display order and is limited to 60 characters by
        /// validation metadata only.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Desc Grupo Economico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [StringLengthAttribute(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        
        /// <summary>
        /// Because IdGpecon is a non-nullable int key, an instance that has not been populated
        /// reports key 0 rather than an absent value.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Gpecon", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // For an int, the equality guard has the same effect as a direct assignment.
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }

        #endregion
    }

#pragma warning restore 1591
}
