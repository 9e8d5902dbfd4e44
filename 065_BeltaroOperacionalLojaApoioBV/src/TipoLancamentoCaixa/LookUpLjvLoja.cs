/*
 * Carries one lookup row: IdLoja, CodLoja and DescLoja plus IdGpecon and DescGrupoEconomico. It is
 * laid out for data contract and XML serialization, with all five properties written as XML
 * attributes. IdLoja and IdGpecon both carry KeyAttribute, so the row's identity is the pair.
 * Setters only store the value. Validation such as StringLength runs only when a DataAnnotations
 * validator is invoked.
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
    /// Clase: LookUpLjvLoja
    /// Representa a entidade LOOK_UP_LJV_LOJA
    /// </summary>  
    [Serializable]
    [DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Primitive Properties

        /// <summary>
        /// A plain int, so an unset instance reports 0 rather than no value.
        /// AutoGenerateField=false keeps it out of automatically generated display fields, even
        /// though it is part of the key.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// Id Loja
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [DisplayAttribute(Name="Id Loja", Description="", Order=0, AutoGenerateField=false, GroupName="")]
        [EditableAttribute(true)]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Assigning an equal value leaves the field untouched; the setter has no other
                // effect.
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Up to 20 characters under StringLength, and null until assigned. XmlSerializer omits the
        /// attribute while the string is null.
        /// </summary>
        private string _CodLoja = null;
        /// <summary>
        /// Cód. Loja
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [DisplayAttribute(Name="Cód. Loja", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [StringLengthAttribute(20)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters when validated; Order 2 places it after CodLoja in generated
        /// displays.
        /// </summary>
        private string _DescLoja = null;
        /// <summary>
        /// Descrição Loja
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [DisplayAttribute(Name="Descrição Loja", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [StringLengthAttribute(60)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Second key member alongside IdLoja, so two rows with the same IdLoja but different
        /// IdGpecon count as distinct. Defaults to 0 when not set.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// Id Gpecon
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DisplayAttribute(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="")]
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
        /// Same 60-character limit as DescLoja; Order 4 makes it the last generated field.
        /// </summary>
        private string _DescGrupoEconomico = null;
        /// <summary>
        /// Desc Grupo Economico
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DisplayAttribute(Name="Desc Grupo Economico", Description="", Order=4, AutoGenerateField=true, GroupName="")]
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
