/*
 * Holds one row of the LJV_META_CENARIO lookup as a plain serializable object: the scenario id,
 * its description and a flag marking the main scenario. It does not inherit from an entity base,
 * so its setters only store values and run no validation or change notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Financeiro.View.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardMetas
{
    /// <summary>
    /// Links the lookup to LJV_META_CENARIO and names IdMetaCenario as the column that identifies
    /// the chosen row.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Meta Cenário];Height[0];Width[0];Entities[LJV_META_CENARIO:IdMetaCenario];EdmEntityName[LJV_META_CENARIO]")]

    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvMetaCenario
    {
        #region Private fields

        /// <summary>
        /// Unset fields keep their defaults: 0 for the id, null for the description and false for
        /// the flag.
        /// </summary>
        private int _IdMetaCenario;
        private String _DescCenario;
        private Boolean _IndicaPrincipal;

        #endregion

        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaCenario.
        /// </summary>
        [DataMemberAttribute()]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        [Editable(true), Display(Name = "Código do Cenário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }

            set
            {
                // The field is written only when the value differs; an equal value leaves it
                // untouched.
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }
        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaCenario.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        [StringLength(60)]
        [Editable(true), Display(Name = "Cenário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescCenario
        {
            get
            {
                return this._DescCenario;
            }

            set
            {
                // String != compares by value, so assigning equal text held in a different string
                // instance changes nothing.
                if (this._DescCenario != value)
                {
                    this._DescCenario = value;
                }
            }
        }

        /// <summary>
        /// Rendered as a check box and offered as a filter on LJV_META_CENARIO.INDICA_PRINCIPAL; as
        /// a bool it reads false when the source leaves it unset.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL]")]
        [Editable(true), Display(Name = "Indica Principal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaPrincipal
        {
            get
            {
                return this._IndicaPrincipal;
            }

            set
            {
                // Same store-on-change rule as the other setters, with no notification.
                if (this._IndicaPrincipal != value)
                {
                    this._IndicaPrincipal = value;
                }
            }
        }
    }
}
