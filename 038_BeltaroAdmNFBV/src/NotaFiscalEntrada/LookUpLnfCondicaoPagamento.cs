/*
 * Holds one lookup row of LNF_CONDICAO_PAGAMENTO, shaped for WCF data contracts, XML serialization
 * and a UI described by DataAnnotations and FunctionalPoint attributes. Plain field-backed
 * properties carry the id, code, description, two optional dates and a flag. Each of the two
 * integer domain codes, LxCondPagtoStatus and LxTipoCondPagto, pairs with a Get...Values method
 * and a computed ...Name property that looks up the code's text in that domain's dictionary. Both
 * name properties recompute on every read, so they follow their code and discard whatever was last
 * assigned to them.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Entity - LookUpLnfCondicaoPagamento
	/// <summary>
	/// Entities maps LNF_CONDICAO_PAGAMENTO to IdCondicaoPagamento, the single member marked [Key];
	/// IsReference = false serializes each instance in full without reference tracking.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(ClassDescription = "Look Up LNF_CONDICAO_PAGAMENTO", DisplayName = "Look Up CONDICAO PAGAMENTO", Height = 0, Width = 0, Entities = "LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento", EdmEntityName = "LNF_CONDICAO_PAGAMENTO")]
    public class LookUpLnfCondicaoPagamento 
	{		
		/// <summary>
		/// Sole key of the class and hidden from generated UI by AutoGenerateField = false;
		/// CodigoCondPagto and DescCondicaoPgto, Orders 1 and 2, are the visible identification.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public Int32 IdCondicaoPagamento
		{
			get { return _IdCondicaoPagamento; }
			set 
			{
				if (_IdCondicaoPagamento != value)
				{
					_IdCondicaoPagamento = value;
				}
			}
		}
		private Int32 _IdCondicaoPagamento;
				
		/// <summary>
		/// StringLength(10) is enforced only by validators; the setter stores any string, null
		/// included.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(10)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
		{
			get { return _CodigoCondPagto; }
			set 
			{
				if (_CodigoCondPagto != value)
				{
					_CodigoCondPagto = value;
				}
			}
		}
		private String _CodigoCondPagto;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
		{
			get { return _DescCondicaoPgto; }
			set 
			{
				if (_DescCondicaoPgto != value)
				{
					_DescCondicaoPgto = value;
				}
			}
		}
		private String _DescCondicaoPgto;
				
		/// <summary>
		/// Written as an XmlElement rather than an attribute because XmlSerializer cannot serialize
		/// a nullable DateTime as an attribute; null leaves the date unset.
		/// </summary>
		[DataMember]
	    [XmlElement]
        [Editable(true)]
		[Display(Name = "Data Ativar", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR")]
        public DateTime? DataAtivar
		{
			get { return _DataAtivar; }
			set 
			{
				if (_DataAtivar != value)
				{
					_DataAtivar = value;
				}
			}
		}
		private DateTime? _DataAtivar;
				
		/// <summary>
		/// Same nullable, element-serialized form as DataAtivar; no ordering between the two dates
		/// is checked in this class.
		/// </summary>
		[DataMember]
	    [XmlElement]
        [Editable(true)]
		[Display(Name = "Data Desativar", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR")]
        public DateTime? DataDesativar
		{
			get { return _DataDesativar; }
			set 
			{
				if (_DataDesativar != value)
				{
					_DataDesativar = value;
				}
			}
		}
		private DateTime? _DataDesativar;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Utiliza Em Compras", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
        public Boolean UtilizaEmCompras
		{
			get { return _UtilizaEmCompras; }
			set 
			{
				if (_UtilizaEmCompras != value)
				{
					_UtilizaEmCompras = value;
				}
			}
		}
		private Boolean _UtilizaEmCompras;
				
		/// <summary>
		/// Int32 code rendered as a ComboBox; its text is derived in LxCondPagtoStatusName from the
		/// LX_COND_PAGTO_STATUS domain.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Status", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.ComboBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
        public Int32 LxCondPagtoStatus
		{
			get { return _LxCondPagtoStatus; }
			set 
			{
				if (_LxCondPagtoStatus != value)
				{
					_LxCondPagtoStatus = value;
				}
			}
		}
		private Int32 _LxCondPagtoStatus;
		
		/// <summary>
		/// Fetched again on each read of LxCondPagtoStatusName that passes the IsNull check; keys
		/// are the codes in string form.
		/// </summary>
		public Dictionary<string, string> GetLxCondPagtoStatusValues()
		{
			return LX_COND_PAGTO_STATUS.GetValues();
		}
				
		/// <summary>
		/// EmitDefaultValue = true writes this derived text even when it is empty, so contract
		/// consumers see the member beside the code.
		/// </summary>
		[DataMember(IsRequired = false, Name="LxCondPagtoStatusName", EmitDefaultValue = true)]
	    [XmlAttribute]
        [Editable(false)]
		[Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxCondPagtoStatusName
		{
			// Rebuilds the name on every get: both branches overwrite the backing field, so after
			// a read the stored value matches the current code.
			get
			{   
				if(LxCondPagtoStatus.IsNull())
				   _lxCondPagtoStatusName = string.Empty;
				else
				{
					// Example: status 1 gives key "1"; a matching entry supplies the text, and a
					// code missing from the dictionary yields string.Empty because ContainsKey is
					// checked before indexing.
					var value = LxCondPagtoStatus.ToString();
					var dictionary = GetLxCondPagtoStatusValues();
					var descricao = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
					if (descricao != _lxCondPagtoStatusName)
					   _lxCondPagtoStatusName = descricao;
				}
				return _lxCondPagtoStatusName;
			}
			
			// Assigned values, including those set during deserialization, last only until the
			// next read recomputes them.
			set	
			{
				_lxCondPagtoStatusName = value;
			}
		}
		private string _lxCondPagtoStatusName;		
				
		/// <summary>
		/// Second domain code; it is hidden from generated UI but still given readable text through
		/// LxTipoCondPagtoName.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Lx Tipo Cond Pagto", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.ComboBox, FilterDataKey = "LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO")]
        public Int32 LxTipoCondPagto
		{
			get { return _LxTipoCondPagto; }
			set 
			{
				if (_LxTipoCondPagto != value)
				{
					_LxTipoCondPagto = value;
				}
			}
		}
		private Int32 _LxTipoCondPagto;
		
		/// <summary>
		/// Same shape as GetLxCondPagtoStatusValues, but reads the LX_TIPO_COND_PAGTO domain.
		/// </summary>
		public Dictionary<string, string> GetLxTipoCondPagtoValues()
		{
			return LX_TIPO_COND_PAGTO.GetValues();
		}
				
		[DataMember(IsRequired = false, Name="LxTipoCondPagtoName", EmitDefaultValue = true)]
	    [XmlAttribute]
        [Editable(false)]
		[Display(Name = "Lx Tipo Cond Pagto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoCondPagtoName
		{
			// Same lookup as LxCondPagtoStatusName: the name is empty when IsNull holds or the
			// code is not a dictionary key, otherwise it is the domain text, recomputed on each
			// read.
			get
			{   
				if(LxTipoCondPagto.IsNull())
				   _lxTipoCondPagtoName = string.Empty;
				else
				{
					var value = LxTipoCondPagto.ToString();
					var dictionary = GetLxTipoCondPagtoValues();
					var descricao = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
					if (descricao != _lxTipoCondPagtoName)
					   _lxTipoCondPagtoName = descricao;
				}
				return _lxTipoCondPagtoName;
			}
			
			set	
			{
				_lxTipoCondPagtoName = value;
			}
		}
		private string _lxTipoCondPagtoName;		
		
		#region Custom Code
        #region GeneratedDynamicProperty
        #endregion GeneratedDynamicProperty

        #endregion Custom Code

    }
	#endregion	
}		
