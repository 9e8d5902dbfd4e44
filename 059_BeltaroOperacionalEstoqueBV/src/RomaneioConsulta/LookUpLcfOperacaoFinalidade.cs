/*
 * Holds one row of an operation-and-purpose lookup as a serializable record, exposed through
 * data-contract members and XML attributes that carry display and length metadata. Most members
 * are plain properties whose setters write the backing field only when the new value differs.
 * Three name properties turn the numeric codes LxFatorStkMovQtde, LxFatorStkMovValor and
 * LxTipoOperacao into display text. Each read asks a domain class for its code-to-text dictionary,
 * looks up the code's string form and caches the result in a private field. No call order is
 * needed, because every name is recomputed from the current code on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Operacional.Estoque.BV.Domains;
		

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// Class: LookUpLcfOperacaoFinalidade - <summary>Look Up LCF_OPERACAO_FINALIDADE</summary>
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]	    
    [FunctionalPoint(@"ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
    {
		
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_OPERACAO_FINALIDADE Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade
        {
			// The getter returns the stored description as is, which is null until something is
			// assigned, since the field has no initializer.
			get
			{
                return _DescOperacaoFinalidade;
			}
			set
            {
                // The inequality guard only skips writing an equal string. Comparison is ordinal,
                // so "abc" and "ABC" count as different and the new one is stored.
                if (_DescOperacaoFinalidade != value) 
                {
                    _DescOperacaoFinalidade = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the description. The StringLength(60) limit on the property is
		/// metadata for validators and is not enforced by this setter, so longer text is stored
		/// unchanged.
		/// </summary>
		private string _DescOperacaoFinalidade;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_OPERACAO Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		public string DescOperacao
        {
			get
			{
                return _DescOperacao;
			}
			set
            {
                // As in the other setters, nothing else happens on change, so there is no
                // notification or side effect to keep intact when editing it.
                if (_DescOperacao != value) 
                {
                    _DescOperacao = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the operation text. StringLength(20) applies to validation only, not
		/// to this assignment.
		/// </summary>
		private string _DescOperacao;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_FINALIDADE Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 2,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		public string DescFinalidade
        {
			get
			{
                return _DescFinalidade;
			}
			set
            {
                if (_DescFinalidade != value) 
                {
                    _DescFinalidade = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the purpose text, limited to 40 characters only through the
		/// StringLength metadata.
		/// </summary>
		private string _DescFinalidade;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_FINALIDADE Data Type: SmallInt		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Finalidade", Description = "", Order = 3,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
		public short IdFinalidade
        {
			get
			{
                return _IdFinalidade;    
			}
			set
            {
                // IdFinalidade is one of three members marked Key, along with IdOperacao and
                // IdOperacaoFinalidade, so a row's identity is the combination of all three.
                if (_IdFinalidade != value) 
                {
                    _IdFinalidade = value;
                }
			}
		}
		/// <summary>
		/// Defaults to 0 until assigned, since short is a value type, so a 0 here cannot be told
		/// apart from an unset key.
		/// </summary>
		private short _IdFinalidade;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_OPERACAO Data Type: SmallInt		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao", Description = "", Order = 4,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
		public short IdOperacao
        {
			get
			{
                return _IdOperacao;    
			}
			set
            {
                if (_IdOperacao != value) 
                {
                    _IdOperacao = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the operation id, the second part of the composite key.
		/// </summary>
		private short _IdOperacao;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_OPERACAO_FINALIDADE Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 5,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade
        {
			get
			{
                return _IdOperacaoFinalidade;    
			}
			set
            {
                if (_IdOperacaoFinalidade != value) 
                {
                    _IdOperacaoFinalidade = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the row's own id, an int rather than a short like the other two key
		/// parts.
		/// </summary>
		private int _IdOperacaoFinalidade;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: INATIVO Data Type: Bit		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
		public bool Inativo
        {
			get
			{
                return _Inativo;    
			}
			set
            {
                if (_Inativo != value) 
                {
                    _Inativo = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the inactive flag. It is false by default, so a row built without
		/// setting it reads as active.
		/// </summary>
		private bool _Inativo;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: LX_FATOR_STK_MOV_QTDE Data Type: SmallInt		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 7,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
		public short LxFatorStkMovQtde
        {
			get
			{
                return _LxFatorStkMovQtde;
			}
			set
            {
                // Changing this code does not touch _lxFatorStkMovQtdeName. The matching name is
                // refreshed only when LxFatorStkMovQtdeName is next read.
                if (_LxFatorStkMovQtde != value) 
                {
                    _LxFatorStkMovQtde = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the quantity factor code, the input for LxFatorStkMovQtdeName.
		/// </summary>
		private short _LxFatorStkMovQtde;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: LX_FATOR_STK_MOV_VALOR Data Type: SmallInt		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 8,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
		public short LxFatorStkMovValor
        {
			get
			{
                return _LxFatorStkMovValor;
			}
			set
            {
                if (_LxFatorStkMovValor != value) 
                {
                    _LxFatorStkMovValor = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the value factor code, the input for LxFatorStkMovValorName.
		/// </summary>
		private short _LxFatorStkMovValor;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: LX_TIPO_OPERACAO Data Type: TinyInt		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 9,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao
        {
			get
			{
                return _LxTipoOperacao;
			}
			set
            {
                if (_LxTipoOperacao != value) 
                {
                    _LxTipoOperacao = value;
                }
			}
		}
		/// <summary>
		/// Backing field for the operation type code. As a byte it holds 0 to 255, and its string
		/// form has no sign.
		/// </summary>
		private byte _LxTipoOperacao;
    
		/// <summary>
		/// Returns the code-to-text map used to name LxFatorStkMovQtde. Its keys are codes in
		/// string form, matched against the code's ToString output.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            // The map is fetched again on every call, so each read of LxFatorStkMovQtdeName makes
            // a fresh GetValues call.
            return LX_FATOR_STK_MOV.GetValues();
        }

		/// <summary>
		/// Cache of the last computed quantity-factor name. The property setter also writes it, but
		/// the getter replaces it on every read.
		/// </summary>
		private string _lxFatorStkMovQtdeName;
		/// <summary>
		/// The serializer reads the getter, so the emitted text is the freshly computed name, not
		/// whatever the setter last stored. EmitDefaultValue true keeps the member in the output
		/// even when it is empty.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovQtdeName 
        {
			get 
			{
				// IsNull comes from Beltaro.Tools. When it reports true, the cached name is reset
				// to empty and no lookup happens.
				if (LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else 
				{
				    // The code becomes the lookup key through ToString, so a code of 2 is looked
				    // up as "2". The dictionary must use the same plain decimal form.
				    string comboValue = LxFatorStkMovQtde.ToString();
				
				    Dictionary<string, string> domainSource = GetLxFatorStkMovQtdeValues();
    
				    // A code missing from the dictionary yields an empty string rather than an
				    // exception. For example, with code 7 and no "7" key, the name reads as empty.
				    var newDomainName = 
                        domainSource.ContainsKey(comboValue)
                            ? domainSource[comboValue]
                            : string.Empty;
				    
                    // After this line the field equals the text just looked up, whichever way the
                    // comparison went.
                    if (newDomainName != _lxFatorStkMovQtdeName) _lxFatorStkMovQtdeName = newDomainName;
				}

    			// Returns the cached field, which now reflects the current code. A value given to
    			// the setter before this read is not what comes back.
    			return _lxFatorStkMovQtdeName;
			}
			// A value stored here lasts only until the next get, which overwrites it from the
			// code. The setter lets serializers assign the member.
			set { _lxFatorStkMovQtdeName = value; }
		}
    
		/// <summary>
		/// Uses the same LX_FATOR_STK_MOV domain as the quantity factor, so both factor codes share
		/// one set of names: code 1 in either field gets the same text.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return LX_FATOR_STK_MOV.GetValues();
        }

		private string _lxFatorStkMovValorName;
		/// <summary>
		/// Same pattern as LxFatorStkMovQtdeName, but driven by LxFatorStkMovValor and cached in
		/// _lxFatorStkMovValorName.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFatorStkMovValorName 
        {
			get 
			{
				if (LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else 
				{
				    string comboValue = LxFatorStkMovValor.ToString();
				
				    Dictionary<string, string> domainSource = GetLxFatorStkMovValorValues();
    
				    // For example, a value code of 3 is looked up as "3". If that key exists its
				    // text becomes the name; otherwise the name is empty.
				    var newDomainName = 
                        domainSource.ContainsKey(comboValue)
                            ? domainSource[comboValue]
                            : string.Empty;
				    
                    if (newDomainName != _lxFatorStkMovValorName) _lxFatorStkMovValorName = newDomainName;
				}

    			// Returns the value-factor name computed above, not any earlier setter assignment.
    			return _lxFatorStkMovValorName;
			}
			set { _lxFatorStkMovValorName = value; }
		}
    
		/// <summary>
		/// Draws on LX_TIPO_OPERACAO, a different domain from the one shared by the two factor
		/// codes.
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

		/// <summary>
		/// Cache of the last computed operation type name, overwritten on each read of
		/// LxTipoOperacaoName.
		/// </summary>
		private string _lxTipoOperacaoName;
		/// <summary>
		/// Editable(false) marks this derived text as not editable, unlike LxTipoOperacao, the code
		/// it comes from.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName 
        {
			get 
			{
				if (LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else 
				{
				    // A byte converts without sign or padding, so type 5 is looked up as "5", not
				    // "05".
				    string comboValue = LxTipoOperacao.ToString();
				
				    Dictionary<string, string> domainSource = GetLxTipoOperacaoValues();
    
				    // An unknown type code gives an empty name rather than throwing a
				    // KeyNotFoundException, because ContainsKey is checked before indexing.
				    var newDomainName = 
                        domainSource.ContainsKey(comboValue)
                            ? domainSource[comboValue]
                            : string.Empty;
				    
                    if (newDomainName != _lxTipoOperacaoName) _lxTipoOperacaoName = newDomainName;
				}

    			return _lxTipoOperacaoName;
			}
			// As with the other name setters, a value assigned here is replaced on the next read.
			set { _lxTipoOperacaoName = value; }
		}
    
    }
}
