/*
 * Carries one row of series data for a branch: the branch PFJ id, the value shown as Série, an id
 * named IdMvdDocumentoSerieFilial, and the fiscal model code and description. Each property wraps
 * a private field with a setter that assigns only when the value changes. There is no other
 * behaviour. The attributes supply DataContract and XML serialization, DataAnnotations validation
 * and display, and FunctionalPoint paths under TBC_FILIAL.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// IdFilialPfj and IdMvdDocumentoSerieFilial both carry [Key], forming a two-part key for
    /// DataAnnotations consumers. Both default to 0, so an unset key reads the same as id 0.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Série];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class MvdDocumentoSerieFilial
    {
        /// <summary>
        /// Fields have no initializers. Strings start null and ids start at 0 until assigned.
        /// </summary>
        private int _IdFilialPfj;
        private string _CodSerie;
        private int _IdMvdDocumentoSerieFilial;
        private string _CodModeloFiscal;
        private string _DescSerie;
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.ID_PFJ])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", Order = 0, AutoGenerateField = false)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.ID_PFJ]")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // Int comparison; assigning the held value again changes nothing and raises no
                // notification.
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodSerie
        {
            get { return _CodSerie; }
            set
            {
                // StringLength(18) is only a validation rule. A longer series code is stored
                // unchanged, and the ordinal comparison treats "a1" and "A1" as different.
                if (_CodSerie != value)
                {
                    _CodSerie = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdMvdDocumentoSerieFilial", Description = "", Order = 2, AutoGenerateField = false)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdMvdDocumentoSerieFilial
        {
            get { return _IdMvdDocumentoSerieFilial; }
            set
            {
                // Second key part, compared as a plain int like IdFilialPfj.
                if (_IdMvdDocumentoSerieFilial != value)
                {
                    _IdMvdDocumentoSerieFilial = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodModeloFiscal
        {
            get { return _CodModeloFiscal; }
            set
            {
                // The fiscal model code is stored as given. Its 18-character limit is reported
                // only by validation.
                if (_CodModeloFiscal != value)
                {
                    _CodModeloFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Modelo Fiscal", Description = "", Order = 4, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string DescSerie
        {
            get { return _DescSerie; }
            set
            {
                // Description text limited to 60 characters by StringLength and checked only
                // during validation, not in this setter.
                if (_DescSerie != value)
                {
                    _DescSerie = value;
                }
            }
        }
    }
}
