/*
 * Defines a serializable lookup record for TCS_ATRIBUTO_DEFINICAO rows with the definition
 * description and id, the attribute-type description, a short description and a numeric table
 * code. LxTabelaAtributoName turns the numeric code LxTabelaAtributo into readable text: its
 * getter looks the code up in the dictionary that GetLxTabelaAtributoValues returns from
 * LX_TABELA_ATRIBUTO. The other properties are plain fields behind setters that store only changed
 * values.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Domains;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.Tools;

    /// <summary>
    /// Request/Response data structure for LookUp, used to be published.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Definição do Atributo];Height[0];Width[0];Entities[TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    [DataContract(IsReference=false)]
    public class LookUpTcsAtributoDefinicao
    {
        #region Properties

        /// <summary>
        /// First in Display order. StringLength(60) is metadata only, since the setter stores any
        /// string, including null.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [Display(Name = "Definição do Atributo", Description = @"", Order = 0, AutoGenerateField = true)]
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

    	/// <summary>
    	/// The single [Key] member here, matching the IdAtributoDefinicao named in the class's
    	/// Entities entry; defaults to 0.
    	/// </summary>
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        [Display(Name = "Código da Definição do Atributo", Description = @"", Order = 1, AutoGenerateField = true)]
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
        /// Its filter key runs through TCS_ATRIBUTO_TIPO, but the class does no lookup for it: the
        /// value is whatever the caller assigns.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_TIPO.DESC_ATRIBUTO_TIPO]")]
        [Display(Name = "Tipo de Atributo", Description = @"", Order = 2, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescAtributoTipo {
            get {
                return _DescAtributoTipo;
            }
            
            set {
                if ( this._DescAtributoTipo != value )
    			{
                    _DescAtributoTipo = value; 
                }
            }
        }

        private string _DescAtributoTipo;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
        [Display(Name = "Atributo Resumido", Description = @"", Order = 3, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute]
        [DataMember]
        public string DescResumidaAtributo {
            get {
                return _DescResumidaAtributo;
            }
            
            set {
                if ( this._DescResumidaAtributo != value )
    			{
                    _DescResumidaAtributo = value; 
                }
            }
        }

        private string _DescResumidaAtributo;

    	/// <summary>
    	/// Numeric table code, a short that defaults to 0. LxTabelaAtributoName uses it as its key
    	/// source and reads it on every get.
    	/// </summary>
    	[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO]")]
        [Display(Name = "Tabela de Atributo", Description = @"", Order = 4, AutoGenerateField = false)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember]
        public short LxTabelaAtributo {
            get {
                return _LxTabelaAtributo;
            }
            
            set {
                if ( this._LxTabelaAtributo != value )
    			{
                    _LxTabelaAtributo = value; 
                }
            }
        }

        private short _LxTabelaAtributo;

        /// <summary>
        /// Return a list with all possible values for LxTabelaAtributoName.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxTabelaAtributoValues()
        {
            // Delegates to LX_TABELA_ATRIBUTO.GetValues and is called on every read of
            // LxTabelaAtributoName, so the name reflects whatever GetValues returns at that
            // moment.
            return LX_TABELA_ATRIBUTO.GetValues();
        }

        /// <summary>
        /// LxTabelaAtributo's name
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute]
        [DataMember(IsRequired = false, Name="LxTabelaAtributoName", EmitDefaultValue = true)]
        [Display(Name = "Tabela de Atributo", Description = "", Order = 0, AutoGenerateField = true)]
        [Editable(false)]
        public string LxTabelaAtributoName
        {
            get
            {
                // When the IsNull extension reports true for the code, the cached name is reset to
                // empty rather than looked up.
                if (this.LxTabelaAtributo.IsNull())
                    _lxTabelaAtributoName = string.Empty;
                else
                {
                // The short is formatted with ToString, so code 3 becomes key "3"; dictionary keys
                // must use the same plain decimal form to match.
                var key = this.LxTabelaAtributo.ToString();
                var values = this.GetLxTabelaAtributoValues();
                // A missing key yields string.Empty instead of an exception. For example, with
                // values {"1": "A"} and code 2, the name is empty.
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
            
                    // Both branches rewrite _lxTabelaAtributoName, so a value assigned through the
                    // setter is replaced at the next read; the comparison only skips an unchanged
                    // store.
                    if ( value != _lxTabelaAtributoName )
                        _lxTabelaAtributoName = value;
                }
                
                return _lxTabelaAtributoName;
            }

            set
            {
                // Stores unconditionally, unlike the other setters. A public setter lets
                // serializers assign the value, but the stored text lasts only until the getter
                // recomputes it.
                this._lxTabelaAtributoName = value;
            }
        }

        private string _lxTabelaAtributoName;
        #endregion
    }
}
