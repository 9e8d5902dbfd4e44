/*
 * Defines two serializable lookup records, one for stores and one for card administrators, that
 * are filled and read as plain data. Each property wraps a private field; every setter writes only
 * when the new value differs, and every getter except LxTipoCartaoName returns the field as is.
 * Attributes serialize the properties as XML attributes and set display names, order, visibility
 * in generated UI and string length limits. A FunctionalPoint FilterDataKey on each property names
 * a table-and-column path. LxTipoCartaoName is derived: its getter turns the LxTipoCartao byte
 * into text through the dictionary from GetLxTipoCartaoValues and stores the result in its own
 * field.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    #region LookUp Classes

    #region LookUpLjvLojaFiltro

    /// <summary>
    /// Dados de Lojas
    /// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    [System.Serializable]
    public class LookUpLjvLojaFiltro
    {
        #region CodLoja

        /// <summary>
        /// Código da Loja
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// Code of the store, limited to 20 characters by StringLength when annotations are
        /// validated; it is shown first (Order 0) and sent as an XML attribute rather than an
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // For strings the != operator compares content, so assigning an equal string, such
                // as "001" over "001", leaves the existing instance in place.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }
        #endregion CodLoja

        #region DescLoja

        /// <summary>
        /// Loja
        /// </summary>
        private string _DescLoja;

        /// <summary>
        /// Store description, shown second and capped at 60 characters under validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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
        #endregion DescLoja

        #region IdLoja

        /// <summary>
        /// Id Loja
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// IdLoja is the only Key in this class and matches the Entities[LJV_LOJA:IdLoja] entry on
        /// the class attribute; AutoGenerateField=false keeps it out of generated forms while it
        /// still serializes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja",Description="",Order=2,AutoGenerateField=false,GroupName="",ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // The field starts at 0, so an unset record carries 0 as its id.
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }
        #endregion IdLoja

    }
    #endregion LookUpLjvLojaFiltro

    #region LookUpLjvAdmCartao

    /// <summary>
    /// Dados de Administradora de Cartão
    /// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Administradora de Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    [System.Serializable]
    public class LookUpLjvAdmCartao
    {
        #region IdCodTefBandeira

        /// <summary>
        /// Id Cod Tef Bandeira
        /// </summary>
        private string _IdCodTefBandeira;

        /// <summary>
        /// First of three Key properties here, together with LxCodTefRede and IdAdmCartao, so a row
        /// is identified by all three values and not by any one alone.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cod Tef Bandeira",Description="",Order=0,AutoGenerateField=false,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        public string IdCodTefBandeira
        {
            get
            {
                return this._IdCodTefBandeira;
            }
            set
            {
                if (this._IdCodTefBandeira != value)
                {
                    this._IdCodTefBandeira = value;
                }
            }
        }
        #endregion IdCodTefBandeira

        #region LxCodTefRede

        /// <summary>
        /// Lx Cod Tef Rede
        /// </summary>
        private string _LxCodTefRede;

        /// <summary>
        /// Second part of the composite key, capped at 5 characters; its filter path goes through a
        /// different branch than IdCodTefBandeira's.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Cod Tef Rede",Description="",Order=1,AutoGenerateField=false,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        public string LxCodTefRede
        {
            get
            {
                return this._LxCodTefRede;
            }
            set
            {
                if (this._LxCodTefRede != value)
                {
                    this._LxCodTefRede = value;
                }
            }
        }
        #endregion LxCodTefRede

        #region CodAdmCartao

        /// <summary>
        /// Codigo Administradora Cartão
        /// </summary>
        private string _CodAdmCartao;

        /// <summary>
        /// Administrator code, visible in generated UI and capped at 10 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Administradora Cartão",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public string CodAdmCartao
        {
            get
            {
                return this._CodAdmCartao;
            }
            set
            {
                if (this._CodAdmCartao != value)
                {
                    this._CodAdmCartao = value;
                }
            }
        }
        #endregion CodAdmCartao

        #region DescAdmCartao

        /// <summary>
        /// Administradora de Cartão
        /// </summary>
        private string _DescAdmCartao;

        /// <summary>
        /// Administrator description, visible in generated UI and capped at 60 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Administradora de Cartão",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao
        {
            get
            {
                return this._DescAdmCartao;
            }
            set
            {
                if (this._DescAdmCartao != value)
                {
                    this._DescAdmCartao = value;
                }
            }
        }
        #endregion DescAdmCartao

        #region IdAdmCartao

        /// <summary>
        /// Id Adm Cartao
        /// </summary>
        private short _IdAdmCartao;

        /// <summary>
        /// Third key part, held as a short, so values above 32767 cannot be stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Adm Cartao",Description="",Order=4,AutoGenerateField=false,GroupName="",ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public short IdAdmCartao
        {
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                if (this._IdAdmCartao != value)
                {
                    this._IdAdmCartao = value;
                }
            }
        }
        #endregion IdAdmCartao

        #region Inativo

        /// <summary>
        /// Inativo
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Inactive flag, hidden from generated forms and bound to a CheckBox; it defaults to false
        /// until it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo",Description="",Order=5,AutoGenerateField=false,GroupName="",ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }
        #endregion Inativo

        #region LxTipoCartao

        /// <summary>
        /// Retorna o conjunto de valores para o dominio
        /// </summary>
        /// <returns>Dictionary</returns>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoCartaoValues()
        {
            // The domain dictionary is fetched again on every call, and LxTipoCartaoName calls
            // this on each read; its keys are compared with the decimal text of the byte code.
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_TIPO_CARTAO.GetValues();
        }

        /// <summary>
        /// Lx Tipo Cartao
        /// </summary>
        private byte _LxTipoCartao;

        /// <summary>
        /// Raw card type code, bound to a ComboBox; readers who need its text use LxTipoCartaoName,
        /// which is computed from this value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Cartao",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_ADM_CARTAO.LX_TIPO_CARTAO]")]
        public byte LxTipoCartao
        {
            get
            {
                return this._LxTipoCartao;
            }
            set
            {
                if (this._LxTipoCartao != value)
                {
                    this._LxTipoCartao = value;
                }
            }
        }
        #endregion LxTipoCartao

        #region LxTipoCartaoName

        /// <summary>
        /// Variável para controle da propriedade LxTipoCartaoName
        /// </summary>
		private string _lxTipoCartaoName;

	    /// <summary>
        /// Lx Tipo Cartao
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name="LxTipoCartaoName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Cartao",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoCartaoName
        {
            get
            {
                // If the helper reports the code as null, the name is reset to empty and no
                // dictionary lookup happens.
                if (Beltaro.Tools.ObjectExtension.IsNull(this.LxTipoCartao))
                {
                    _lxTipoCartaoName = string.Empty;
                    return this._lxTipoCartaoName;
                }
                string key;
                // The byte becomes its decimal text, so code 2 looks up the key "2"; a dictionary
                // keyed any other way would never match.
                key = this.LxTipoCartao.ToString();
                System.Collections.Generic.Dictionary<string, string> values;
                // No dictionary is kept between reads, so a change to what the domain class
                // returns shows up on the next get.
                values = GetLxTipoCartaoValues();
                // A code missing from the dictionary gives an empty string rather than a
                // KeyNotFoundException; for example, code 7 with keys "1" and "2" returns "".
                string resultValue = values.ContainsKey(key) ? values[key] : string.Empty;
                // The getter writes the computed text into the backing field, so whatever the
                // setter stored is replaced on the next read and the getter always reflects the
                // current LxTipoCartao.
                if (resultValue != this._lxTipoCartaoName)
                {
                  this._lxTipoCartaoName = resultValue;
                }
                // Returns the field, which at this point always equals resultValue.
                return this._lxTipoCartaoName;
            }
            // The setter only stores text; it never changes LxTipoCartao, and the next get
            // replaces the stored text with the looked-up name.
            set
            {
                // Same change check as the other setters, using string content equality.
                if (this._lxTipoCartaoName != value)
                {
                    this._lxTipoCartaoName = value;
                }
            }
        }
        #endregion LxTipoCartaoName

    }
    #endregion LookUpLjvAdmCartao
    #endregion LookUp Classes
}
