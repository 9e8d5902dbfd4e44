/*
 * Models one LCF_OPERACAO_FINALIDADE lookup row, in which stored columns are plain field-backed
 * properties and three numeric code columns also get a readable name. Each ...Name getter turns
 * its code into decimal text and looks that text up in a dictionary from a Domains class,
 * returning empty text when the code is absent. LxTipoOperacao resolves through LX_TIPO_OPERACAO,
 * while both stock-movement factors resolve through the single LX_FATOR_STK_MOV domain. The names
 * are recomputed on every read, so the numeric codes must be set before a name is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;


using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpOperacaoFinalidade
    {
        [DataMember]
        [XmlAttribute]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// IdOperacaoFinalidade and IdOperacao are the only two [Key] properties, so a row's
        /// identity is that pair.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
	        get { return _IdOperacaoFinalidade; }
	        set 
	        {
                if (_IdOperacaoFinalidade != value)
		        {
			        _IdOperacaoFinalidade = value;
		        }
	        }
        }
        private int _IdOperacaoFinalidade;

        [DataMember]
        [XmlAttribute]
        [StringLength(20)]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }
        private string _DescOperacao;

        [DataMember]
        [XmlAttribute]
        [StringLength(40)]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }
        private string _DescFinalidade;

        /// <summary>
        /// IdFinalidade comes from the related LCF_FINALIDADE table but is not a key.
        /// AutoGenerateField is false, so only DescFinalidade is marked for generation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Id Finalidade", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade
        {
	        get { return _IdFinalidade; }
	        set 
	        {
                if (_IdFinalidade != value)
		        {
			        _IdFinalidade = value;
		        }
	        }
        }
        private short _IdFinalidade;

        [DataMember]
        [Key]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Id Operacao", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
	        get { return _IdOperacao; }
	        set 
	        {
                if (_IdOperacao != value)
		        {
			        _IdOperacao = value;
		        }
	        }
        }
        private short _IdOperacao;

        /// <summary>
        /// Holds the raw byte code of the operation type, which LxTipoOperacaoName maps to text. An
        /// unfilled row holds code 0.
        /// </summary>
        [DataMember]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Tipo de Operacão", Description = "", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
	        get { return _LxTipoOperacao; }
	        set 
	        {
                if (_LxTipoOperacao != value)
		        {
			        _LxTipoOperacao = value;
		        }
	        }
        }
        private byte _LxTipoOperacao;

        /// <summary>
        /// This is a non-nullable bool, unlike the bool? Inativo in LookUpLjvLoja, so an unset
        /// value reads false. AutoGenerateField is true here.
        /// </summary>
        [DataMember]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public bool Inativo
        {
	        get { return _Inativo; }
	        set 
	        {
                if (_Inativo != value)
		        {
			        _Inativo = value;
		        }
	        }
        }
        private bool _Inativo;

        /// <summary>
        /// Holds the signed short code for the quantity factor, which LxFatorStkMovQtdeName
        /// resolves against the LX_FATOR_STK_MOV domain.
        /// </summary>
        [DataMember]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        public short LxFatorStkMovQtde
        {
	        get { return _LxFatorStkMovQtde; }
	        set 
	        {
                if (_LxFatorStkMovQtde != value)
		        {
			        _LxFatorStkMovQtde = value;
		        }
	        }
        }
        private short _LxFatorStkMovQtde;

        [DataMember]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 9, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
        public short LxFatorStkMovValor
        {
	        get { return _LxFatorStkMovValor; }
	        set 
	        {
                if (_LxFatorStkMovValor != value)
		        {
			        _LxFatorStkMovValor = value;
		        }
	        }
        }
        private short _LxFatorStkMovValor;

        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write this member even when
        /// it is null. IsRequired = false lets deserialization proceed without it. Editable(false)
        /// marks it read-only, and its Display Order of 0 ties with DescOperacaoFinalidade.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operacão", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName
        {
	        get 
	        {
		        // IsNull is an extension from Beltaro.Tools applied to the byte code. When it
		        // reports true, the backing field is reset to empty text.
		        if(this.LxTipoOperacao.IsNull())
		        {
			        _lxTipoOperacaoName = string.Empty;
		        }
		        else
		        {
			        // Worked example: LxTipoOperacao = 3 gives the key "3". If the dictionary
			        // holds "3", its value is returned; otherwise the result is empty text.
			        // Checking ContainsKey before the indexer keeps an unknown code from throwing.
			        var name = this.LxTipoOperacao.ToString();
                    // The dictionary is requested anew on every read of this property; nothing in
                    // this class caches it.
                    var dictionary = this.GetLxTipoOperacaoValues();

				    string lxTipoOperacaoName = dictionary.ContainsKey(name) ? dictionary[name] : string.Empty;
				    // Both branches leave the backing field equal to the freshly computed name, so
				    // the returned text always follows the current code.
				    if (lxTipoOperacaoName !=  _lxTipoOperacaoName) _lxTipoOperacaoName = lxTipoOperacaoName;
		        }
		
		        return _lxTipoOperacaoName;
	        }
	        // The setter writes only the backing field, and the getter overwrites that field on
	        // the next read, so an assigned name is never returned as is.
	        set { _lxTipoOperacaoName = value; }
        }
        private string _lxTipoOperacaoName;

        /// <summary>
        /// Returns the LX_TIPO_OPERACAO code-to-name map that the getter above queries with the
        /// code's decimal text.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovQtdeName
        {
	        get 
	        {
		        if(this.LxFatorStkMovQtde.IsNull())
		        {
			        _lxFatorStkMovQtdeName = string.Empty;
		        }
		        else
		        {
			        // This uses the same recompute-on-read steps as LxTipoOperacaoName. For
			        // example, LxFatorStkMovQtde = 1 looks up "1" in the factor domain and returns
			        // empty text if that key is missing.
			        var name = this.LxFatorStkMovQtde.ToString();
                    var dictionary = this.GetLxFatorStkMovQtdeValues();

				    string lxFatorStkMovQtdeName = dictionary.ContainsKey(name) ? dictionary[name] : string.Empty;
				    if (lxFatorStkMovQtdeName !=  _lxFatorStkMovQtdeName) _lxFatorStkMovQtdeName = lxFatorStkMovQtdeName;
		        }
		
		        return _lxFatorStkMovQtdeName;
	        }
	        set { _lxFatorStkMovQtdeName = value; }
        }
        private string _lxFatorStkMovQtdeName;

        /// <summary>
        /// Returns the same LX_FATOR_STK_MOV domain as GetLxFatorStkMovValorValues, so the quantity
        /// and value factors share one code list.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovValorName
        {
	        get 
	        {
		        if(this.LxFatorStkMovValor.IsNull())
		        {
			        _lxFatorStkMovValorName = string.Empty;
		        }
		        else
		        {
			        // Mirrors LxFatorStkMovQtdeName, except that the short code read here is
			        // LxFatorStkMovValor; both look codes up in the same factor map.
			        var name = this.LxFatorStkMovValor.ToString();
                    var dictionary = this.GetLxFatorStkMovValorValues();

				    string lxFatorStkMovValorName = dictionary.ContainsKey(name) ? dictionary[name] : string.Empty;
				    if (lxFatorStkMovValorName !=  _lxFatorStkMovValorName) _lxFatorStkMovValorName = lxFatorStkMovValorName;
		        }
		
		        return _lxFatorStkMovValorName;
	        }
	        set { _lxFatorStkMovValorName = value; }
        }
        private string _lxFatorStkMovValorName;

        /// <summary>
        /// The body is identical to GetLxFatorStkMovQtdeValues, so a change to the LX_FATOR_STK_MOV
        /// mapping alters both factor name properties at once.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_FATOR_STK_MOV.GetValues();
        }
    }
}
