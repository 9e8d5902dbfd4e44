/*
 * Holds one lookup row for STK_ROMANEIO_NF_RELACIONADA: its identifier plus the code, description
 * and identifier of the linked fiscal model. The class has no behaviour beyond plain property
 * storage. Its attributes drive everything else: DataContract/DataMember and
 * XmlElement/XmlAttribute control serialization, Display sets label and column order 0 to 3,
 * StringLength sets text limits, and each FunctionalPoint names the column path used as its filter
 * key.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// Classe: LookUpStkRomaneioNfRelacionada
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_NF_RELACIONADA];DisplayName[Look Up STK_ROMANEIO_NF_RELACIONADA];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_NF_RELACIONADA]")]
    public class LookUpStkRomaneioNfRelacionada
    {
        #region Fields

        /// <summary>
        /// Nullable, so a row with no identifier yet serializes as null rather than 0.
        /// </summary>
        private System.Nullable<Int64> _IdRomaneioNfRelacionada;

        /// <summary>
        /// Limited to 2 characters by the StringLength check on CodModeloFiscal.
        /// </summary>
        private string _CodModeloFiscal;

        /// <summary>
        /// Limited to 40 characters by the StringLength check on DescModeloFiscal.
        /// </summary>
        private string _DescModeloFiscal;

        private System.Nullable<Int32> _IdModeloFiscal;

        #endregion

        #region Properties

        /// <summary>
        /// Key makes this the identity the domain service uses to tell lookup rows apart, so two
        /// rows with the same value are treated as one.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Romaneio Nf Relacionada",
        Description = "",
        AutoGenerateField = true,
        Order = 0,
        GroupName = "",
        ResourceType = null)]
                
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF_RELACIONADA.ID_ROMANEIO_NF_RELACIONADA]")]
        public Int64? IdRomaneioNfRelacionada
        {
            get
            {
                return this._IdRomaneioNfRelacionada;
            }
            set
            {
                // The inequality test only skips redundant writes. No change notification is
                // raised, so the setter behaves like plain assignment.
                if (this._IdRomaneioNfRelacionada != value)
                {
                    this._IdRomaneioNfRelacionada = value;
                }
            }
        }

        /// <summary>
        /// Code and description serialize as XML attributes, while both identifiers serialize as
        /// XML elements.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Modelo Fiscal",
        Description = "",
        AutoGenerateField = true,
        Order = 1,
        GroupName = "",
        ResourceType = null)]
        
        [StringLength(2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // For strings, != compares by content, so assigning an equal string leaves the
                // stored reference unchanged.
                if (this._CodModeloFiscal != value)
                {
                    this._CodModeloFiscal = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Modelo Fiscal",
        Description = "",
        AutoGenerateField = true,
        Order = 2,
        GroupName = "",
        ResourceType = null)]
        
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        public string DescModeloFiscal
        {
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                if (this._DescModeloFiscal != value)
                {
                    this._DescModeloFiscal = value;
                }
            }
        }

        /// <summary>
        /// The filter key reaches this value through the LCF_MODELO_FISCAL relation, like the code
        /// and description fields.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Modelo Fiscal",
        Description = "",
        AutoGenerateField = true,
        Order = 3,
        GroupName = "",
        ResourceType = null)]
                
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        public Int32? IdModeloFiscal
        {
            get
            {
                return this._IdModeloFiscal;
            }
            set
            {
                if (this._IdModeloFiscal != value)
                {
                    this._IdModeloFiscal = value;
                }
            }
        }
        #endregion

    }


}
