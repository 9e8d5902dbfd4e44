/*
 * Carries one lookup row of IdGpecon and DescGrupoEconomico for data contract and XML
 * serialization, with both properties written as XML attributes. The properties only wrap fields.
 * DataAnnotations mark IdGpecon as the key and order the two fields for display.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV.Repository;
using Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
    /// <summary>
    /// Clase: LookUpTbcGrupoEconomico
    /// Representa a entidade LOOK_UP_TBC_GRUPO_ECONOMICO
    /// </summary>  
    [Serializable]
    [DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Primitive Properties

        /// <summary>
        /// Non-nullable, so an instance that was never assigned reports 0. It is the only
        /// KeyAttribute member, so it alone identifies a row.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// Grupo Econômico
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DisplayAttribute(Name="Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        public int IdGpecon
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

        /// <summary>
        /// Null until assigned. StringLength(60) is checked only by a DataAnnotations validator,
        /// and XmlSerializer leaves the attribute out while the value is null.
        /// </summary>
        private string _DescGrupoEconomico = null;
        /// <summary>
        /// Descrição
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [StringLengthAttribute(60)]
        public string DescGrupoEconomico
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

        #region Custom Methods


        #endregion
    }
}
