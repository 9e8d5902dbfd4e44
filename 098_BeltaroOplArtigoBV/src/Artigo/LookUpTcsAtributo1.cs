/*
 * Defines a serializable lookup record for TCS_ATRIBUTO rows that carries attribute ids, the
 * inactive flag, a short code and several descriptions, exposed both as a data contract and as XML
 * attributes. Every property wraps a private backing field through a getter and a setter that
 * stores only a changed value. Nothing else runs on a change, so instances are plain value holders
 * with no shared state and no required call order. The attribute strings on the class and on each
 * property are metadata read by other code, which decides display, filtering and key handling.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.Tools;

    /// <summary>
    /// Request/Response data structure for LookUp, used to be published.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO];DisplayName[Atributo];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO]")]
    [DataContract(IsReference=false)]
    public class LookUpTcsAtributo1
    {
        #region Properties

    	/// <summary>
    	/// Marked [Key] together with IdAtributoDefinicao, so any consumer that reads KeyAttribute
    	/// sees a two-part key; a new instance holds 0 until set.
    	/// </summary>
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO]")]
        [Display(Name = "Id. do Atributo", Description = @"", Order = 0, AutoGenerateField = false)]
        [Editable(true)]
        [Key]
        [XmlAttribute]
        [DataMember]
        public int IdAtributo {
            get {
                return _IdAtributo;
            }
            
            // Stores the value only when it differs. No event, validation or length check runs, so
            // limits such as StringLength are left to whatever validates the object.
            set {
                if ( this._IdAtributo != value )
    			{
                    _IdAtributo = value; 
                }
            }
        }

        private int _IdAtributo;

    	/// <summary>
    	/// Defaults to false; as a bool it is never null, so an inactive state must be set
    	/// explicitly.
    	/// </summary>
    	[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_ATRIBUTO.INATIVO]")]
        [Display(Name = "Inativo", Description = @"", Order = 1, AutoGenerateField = false)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember]
        public bool Inativo {
            get {
                return _Inativo;
            }
            
            set {
                if ( this._Inativo != value )
    			{
                    _Inativo = value; 
                }
            }
        }

        private bool _Inativo;

    	/// <summary>
    	/// Second [Key] member, and Display Order 2 puts it right after Inativo. No DataMember here
    	/// sets an Order, so DataContractSerializer writes members alphabetically rather than by
    	/// this Display order.
    	/// </summary>
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        [Display(Name = "Código da Definição do Atributo", Description = @"", Order = 2, AutoGenerateField = false)]
        [Editable(true)]
        [Key]
        [XmlAttribute]
        [DataMember]
        public int IdAtributoDefinicao {
            get {
                return _IdAtributoDefinicao;
            }
            
            set {
                if ( this._IdAtributoDefinicao != value )
    			{
                    _IdAtributoDefinicao = value; 
                }
            }
        }

        private int _IdAtributoDefinicao;

        /// <summary>
        /// StringLength(10) is only metadata: the setter accepts longer strings, and null is kept
        /// as null, which is also the initial value.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO]")]
        [Display(Name = "Código", Description = @"", Order = 3, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(10)]
        [XmlAttribute]
        [DataMember]
        public string CodAtributo {
            get {
                return _CodAtributo;
            }
            
            set {
                if ( this._CodAtributo != value )
    			{
                    _CodAtributo = value; 
                }
            }
        }

        private string _CodAtributo;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        [Display(Name = "Atributo", Description = @"", Order = 4, AutoGenerateField = false)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescAtributo {
            get {
                return _DescAtributo;
            }
            
            set {
                if ( this._DescAtributo != value )
    			{
                    _DescAtributo = value; 
                }
            }
        }

        private string _DescAtributo;

        /// <summary>
        /// Label and DescAtributoResumido name the same filter key, DESC_ATRIBUTO_RESUMIDO, yet
        /// keep separate backing fields, so setting one leaves the other unchanged.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        [Display(Name = "Descrição", Description = @"", Order = 5, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string Label {
            get {
                return _Label;
            }
            
            set {
                if ( this._Label != value )
    			{
                    _Label = value; 
                }
            }
        }

        private string _Label;

        /// <summary>
        /// Shares its filter key with DescAtributoDefinicao below; the two values are stored apart
        /// and are not kept in step.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [Display(Name = "Atributo Definição", Description = @"", Order = 6, AutoGenerateField = false)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescAtributoDefinicaoVariante {
            get {
                return _DescAtributoDefinicaoVariante;
            }
            
            set {
                if ( this._DescAtributoDefinicaoVariante != value )
    			{
                    _DescAtributoDefinicaoVariante = value; 
                }
            }
        }

        private string _DescAtributoDefinicaoVariante;

        /// <summary>
        /// Only CodAtributo and Label have AutoGenerateField set to true; this member, like the
        /// remaining ones, is marked false.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        [Display(Name = "Atributo Resumido", Description = @"", Order = 7, AutoGenerateField = false)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescAtributoResumido {
            get {
                return _DescAtributoResumido;
            }
            
            set {
                if ( this._DescAtributoResumido != value )
    			{
                    _DescAtributoResumido = value; 
                }
            }
        }

        private string _DescAtributoResumido;

        /// <summary>
        /// Last member by Display Order (8). The setter's string != comparison is ordinal, so a
        /// value that differs only in letter case is stored.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [Display(Name = "Definição do Atributo", Description = @"", Order = 8, AutoGenerateField = false)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescAtributoDefinicao {
            get {
                return _DescAtributoDefinicao;
            }
            
            set {
                if ( this._DescAtributoDefinicao != value )
    			{
                    _DescAtributoDefinicao = value; 
                }
            }
        }

        private string _DescAtributoDefinicao;
        #endregion
    }
}
