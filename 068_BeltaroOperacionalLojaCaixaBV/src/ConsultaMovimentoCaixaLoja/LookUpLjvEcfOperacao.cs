/*
 * Holds one lookup row for LJV_ECF_OPERACAO, flattening the linked ECF device's id, serial number
 * and model together with the store that device belongs to. Properties are plain stored values
 * with equality-guarded setters and no side effects. The attributes alone decide serialization,
 * display order and length limits, and each FilterDataKey gives the dotted path into LJV_ECF and
 * LJV_LOJA.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    /// <summary>
    /// IsReference = false means shared instances are serialized as separate copies rather than as
    /// references.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up LJV_ECF_OPERACAO", DisplayName = "ECF da Operação", Height = "0", Width = "0", EdmEntityName = "LJV_ECF_OPERACAO")]
    public class LookUpLjvEcfOperacao
    {
        #region IdEcf
        /// <summary>
        /// The key is a nullable Int64, so a row can carry no ECF id at all. Because it is
        /// nullable, the property uses XmlElement, since XmlSerializer rejects Nullable&lt;T&gt; on
        /// an attribute.
        /// </summary>
        private Nullable<Int64> _IdEcf;
        
        
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Código do Cadastro da ECF", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.ID_ECF")]
        public Nullable<Int64> IdEcf
        {
            get
            {
                return _IdEcf;
            }
            set
            {
                // Lifted comparison: null against null skips the write, while null to 5 or 5 to
                // null stores the new value.
                if (_IdEcf != value)
                {
                    _IdEcf = value;
                }
            }
        }
        #endregion IdEcf
        
        #region NumeroSerie
        private String _NumeroSerie;
        
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Série", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.NUMERO_SERIE")]
        public String NumeroSerie
        {
            get
            {
                return _NumeroSerie;
            }
            set
            {
                if (_NumeroSerie != value)
                {
                    _NumeroSerie = value;
                }
            }
        }
        #endregion NumeroSerie
        
        #region Modelo
        private String _Modelo;
        
        
        /// <summary>
        /// StringLength(100) is checked only by a DataAnnotations validator; the setter stores
        /// longer text as given.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modelo", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(100)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.MODELO")]
        public String Modelo
        {
            get
            {
                return _Modelo;
            }
            set
            {
                if (_Modelo != value)
                {
                    _Modelo = value;
                }
            }
        }
        #endregion Modelo
        
        #region CodLojaECF
        private String _CodLojaECF;
        
        /// <summary>
        /// Codigo da Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.COD_LOJA")]
        public String CodLojaECF
        {
            get
            {
                return _CodLojaECF;
            }
            set
            {
                if (_CodLojaECF != value)
                {
                    _CodLojaECF = value;
                }
            }
        }
        #endregion CodLojaECF
        
        #region DescLojaECF
        private String _DescLojaECF;
        
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 4, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.DESC_LOJA")]
        public String DescLojaECF
        {
            get
            {
                return _DescLojaECF;
            }
            set
            {
                if (_DescLojaECF != value)
                {
                    _DescLojaECF = value;
                }
            }
        }
        #endregion DescLojaECF
        
        #region IdLojaECF
        /// <summary>
        /// This store id is nullable and left out of generated layouts by AutoGenerateField =
        /// false, unlike the store code and description at Order 3 and 4, which are shown. It is an
        /// XmlElement for the same nullable reason as IdEcf.
        /// </summary>
        private Nullable<Int32> _IdLojaECF;
        
        /// <summary>
        /// Loja
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Loja1", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.ID_LOJA")]
        public Nullable<Int32> IdLojaECF
        {
            get
            {
                return _IdLojaECF;
            }
            set
            {
                if (_IdLojaECF != value)
                {
                    _IdLojaECF = value;
                }
            }
        }
        #endregion IdLojaECF
    }
}
