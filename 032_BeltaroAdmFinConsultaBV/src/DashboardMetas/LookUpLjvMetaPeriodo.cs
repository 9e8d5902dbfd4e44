/*
 * Carries one row of the LJV_META_PERIODO lookup: a goal period tied to a scenario and a store,
 * with its description, the store's code and name, and a start and end date. IdMetaCenario,
 * IdMetaPeriodo and IdLoja all carry [Key], so a row is identified by the three together rather
 * than by the period id alone. Filter keys reach the scenario and store columns through the
 * LJV_META_CENARIO and LJV_LOJA relations. Like the scenario lookup it is a plain serializable
 * object whose setters store a value only when it differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Financeiro.View.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardMetas
{
    /// <summary>
    /// Unlike the scenario lookup, no Entities list names a key column here; the table is given
    /// only through EdmEntityName.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Período];Height[0];Width[0];EdmEntityName[LJV_META_PERIODO]")]

    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvMetaPeriodo
    {
        #region Private fields

        /// <summary>
        /// Scenario id taken through the LJV_META_CENARIO relation; it is one part of the composite
        /// key.
        /// </summary>
        private int _IdMetaCenario;

        private int _IdMetaPeriodo;

        /// <summary>
        /// Store id from LJV_LOJA; with the period and scenario ids it completes the three-part
        /// key.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// Text fields stay null until assigned; the period and store descriptions allow 60
        /// characters and the store code 20.
        /// </summary>
        private String _DescMetaPeriodo;

        private String _CodLoja;

        private String _DescLoja;

        /// <summary>
        /// Both dates default to DateTime.MinValue when the source does not set them.
        /// </summary>
        private DateTime _DataGeracaoInicial;

        private DateTime _DataGeracaoFinal;

        #endregion

        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaPeriodo.
        /// </summary>
        [DataMemberAttribute()]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        [Editable(true), Display(Name = "Id Meta Cenario", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }

            set
            {
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaPeriodo.
        /// </summary>
        [DataMemberAttribute()]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO]")]
        [Editable(true), Display(Name = "Id Meta Periodo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdMetaPeriodo
        {
            get
            {
                return this._IdMetaPeriodo;
            }

            set
            {
                // The id setters store only differing values; no validation or notification runs.
                if (this._IdMetaPeriodo != value)
                {
                    this._IdMetaPeriodo = value;
                }
            }
        }
        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaPeriodo.
        /// </summary>
        [DataMemberAttribute()]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA]")]
        [Editable(true), Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }

            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }
        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaPeriodo.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DESC_META_PERIODO]")]
        [StringLength(60)]
        [Editable(true), Display(Name = "Período", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescMetaPeriodo
        {
            get
            {
                return this._DescMetaPeriodo;
            }

            set
            {
                // String != compares text by value, so reassigning the same description does
                // nothing.
                if (this._DescMetaPeriodo != value)
                {
                    this._DescMetaPeriodo = value;
                }
            }
        }
        /// <summary>
        /// Recupera/altera o identificador da entidade LjvMetaPeriodo.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA]")]
        [StringLength(20)]
        [Editable(true), Display(Name = "Cod Loja", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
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
        /// The store name shows at display order 5, while the store code before it has
        /// AutoGenerateField false and stays out of generated columns together with the three ids.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA]")]
        [StringLength(60)]
        [Editable(true), Display(Name = "Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        /// Start of the period, filtered on DATA_GERACAO_INICIAL and displayed through a text box
        /// rather than a date control.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_INICIAL]")]
        [Editable(true), Display(Name = "Data Inicial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataGeracaoInicial
        {
            get
            {
                return this._DataGeracaoInicial;
            }

            set
            {
                // DateTime != compares ticks only, so a value differing just in Kind (local, UTC
                // or unspecified) counts as equal and is not stored.
                if (this._DataGeracaoInicial != value)
                {
                    this._DataGeracaoInicial = value;
                }
            }
        }

        /// <summary>
        /// End of the period; nothing here checks that it falls on or after DataGeracaoInicial.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_FINAL]")]
        [Editable(true), Display(Name = "Data Final", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataGeracaoFinal
        {
            get
            {
                return this._DataGeracaoFinal;
            }

            set
            {
                if (this._DataGeracaoFinal != value)
                {
                    this._DataGeracaoFinal = value;
                }
            }
        }
    }
}
