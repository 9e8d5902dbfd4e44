/*
 * Holds one romaneio detail row as eight properties, each backed by its own field: lot code and
 * name, location name, serial number and four ids. Every property sets AutoGenerateField false, so
 * none is offered for automatic field generation. All four ids are nullable, so a row can exist
 * with any of them unset. Each FunctionalPoint path starts at STK_ROMANEIO_DETALHE and reaches
 * STK_LOTE and STK_LOCALIZACAO for the descriptive columns.
 */
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_DETALHE];DisplayName[Detalhe do Romaneio];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_DETALHE]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpStkRomaneioDetalheLista
    {
        #region Declaracoes
        /// <summary>
        /// Four strings carry StringLength: lot code 10, location 60, lot name 40 and serial number
        /// 40 characters. The limits are checked only by validation, never by the setters.
        /// </summary>
        private string _CodStkLote;
        private string _DescLocalizacao;
        private string _DescStkLote;
        /// <summary>
        /// The lot and location ids are Nullable&lt;int&gt;, while the two romaneio ids are
        /// Nullable&lt;long&gt;. A value above int.MaxValue fits only in the latter.
        /// </summary>
        private Nullable<int> _IdStkLocalizacao;
        private Nullable<int> _IdStkLote;
        private Nullable<long> _IdStkRomaneioItem;
        private Nullable<long> _IdStkRomaneioItemDetalhe;
        private string _NumeroSerie;
        #endregion /Declaracoes

        #region Propriedades
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Lote", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.COD_STK_LOTE]")]
        public string CodStkLote
        {
            get { return _CodStkLote; }
            set
            {
                if (_CodStkLote != value)
                {
                    _CodStkLote = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Localização", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOCALIZACAO.DESC_LOCALIZACAO]")]
        public string DescLocalizacao
        {
            get { return _DescLocalizacao; }
            set
            {
                if (_DescLocalizacao != value)
                {
                    _DescLocalizacao = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lote", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.DESC_STK_LOTE]")]
        public string DescStkLote
        {
            get { return _DescStkLote; }
            set
            {
                if (_DescStkLote != value)
                {
                    _DescStkLote = value;
                }
            }
        }

        /// <summary>
        /// Nullable properties use XmlElement because XmlSerializer does not accept XmlAttribute on
        /// Nullable&lt;T&gt;. The string properties stay XML attributes.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Localizacao", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOCALIZACAO.ID_STK_LOCALIZACAO]")]
        public Nullable<int> IdStkLocalizacao
        {
            get { return _IdStkLocalizacao; }
            set
            {
                if (_IdStkLocalizacao != value)
                {
                    _IdStkLocalizacao = value;
                }
            }
        }

        /// <summary>
        /// IdStkLote, CodStkLote and DescStkLote all come through STK_LOTE. The id can be null
        /// while the text fields still hold values, since nothing here keeps them in step.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Lote", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.STK_LOTE.ID_STK_LOTE]")]
        public Nullable<int> IdStkLote
        {
            get { return _IdStkLote; }
            set
            {
                if (_IdStkLote != value)
                {
                    _IdStkLote = value;
                }
            }
        }

        /// <summary>
        /// Key marks IdStkRomaneioItem and IdStkRomaneioItemDetalhe together as one key. Both are
        /// nullable, so either key part may be left null.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.ID_STK_ROMANEIO_ITEM]")]
        public Nullable<long> IdStkRomaneioItem
        {
            get { return _IdStkRomaneioItem; }
            set
            {
                // The lifted comparison on long? counts 5L over null as a change and null over
                // null as no change.
                if (_IdStkRomaneioItem != value)
                {
                    _IdStkRomaneioItem = value;
                }
            }
        }

        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.ID_STK_ROMANEIO_ITEM]")]
        public Nullable<long> IdStkRomaneioItemDetalhe
        {
            get { return _IdStkRomaneioItemDetalhe; }
            set
            {
                if (_IdStkRomaneioItemDetalhe != value)
                {
                    _IdStkRomaneioItemDetalhe = value;
                }
            }
        }

        /// <summary>
        /// NumeroSerie is the last column, Order 7. It reads its value from the detail table
        /// itself, not through a joined table.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Série", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_DETALHE.NUMERO_SERIE]")]
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set
            {
                if (_NumeroSerie != value)
                {
                    _NumeroSerie = value;
                }
            }
        }
        #endregion
    }
}
