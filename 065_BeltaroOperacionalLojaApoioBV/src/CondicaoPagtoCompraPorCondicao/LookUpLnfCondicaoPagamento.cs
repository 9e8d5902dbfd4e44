/*
 * Represents one payment-condition row from LNF_CONDICAO_PAGAMENTO for lookups: a code, a
 * description, an int key, a numeric status and a purchases flag. Beside the raw status it exposes
 * LxCondPagtoStatusName, a text that every read recomputes. Each read looks the status code up in
 * the dictionary returned by LX_COND_PAGTO_STATUS.GetValues, so the name follows the current
 * status rather than any value assigned to it.
 */
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPointAttribute("ClassDescription[];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
	public class LookUpLnfCondicaoPagamento
	{
		#region Attributes
		 
		/// <summary>
		/// The int and Boolean fields are value types, so a fresh instance reads
		/// IdCondicaoPagamento 0, status 0 and UtilizaEmCompras false, never null.
		/// </summary>
		private string _CodigoCondPagto;
	    private string _DescCondicaoPgto;
	    private int _IdCondicaoPagamento;
	    private int _LxCondPagtoStatus;
	    private Boolean _UtilizaEmCompras;
		#endregion

        #region Relations
        #endregion
        #region Properties
        #region Data
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLengthAttribute(10)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
		public string CodigoCondPagto
		{
			get{ return _CodigoCondPagto; }
			set
			{
                if (_CodigoCondPagto != value)
                   { 
                       _CodigoCondPagto = value; 
                  } 
			}
		}
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLengthAttribute(60)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
		public string DescCondicaoPgto
		{
			get{ return _DescCondicaoPgto; }
			set
			{
                if (_DescCondicaoPgto != value)
                   { 
                       _DescCondicaoPgto = value; 
                  } 
			}
		}
		/// <summary>
		/// Key of the lookup; being a plain int, an unset row carries 0 rather than no value.
		/// </summary>
		[DataMember()]
		[KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
		public int IdCondicaoPagamento
		{
			get{ return _IdCondicaoPagamento; }
			set
			{
                if (_IdCondicaoPagamento != value)
                   { 
                       _IdCondicaoPagamento = value; 
                  } 
			}
		}
		/// <summary>
		/// Raw status code that LxCondPagtoStatusName translates; it is kept out of generated
		/// fields, while the translated name is shown.
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Cond Pagto Status", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS]")]
		public int LxCondPagtoStatus
		{
			get{ return _LxCondPagtoStatus; }
			set
			{
                if (_LxCondPagtoStatus != value)
                   { 
                       _LxCondPagtoStatus = value; 
                  } 
			}
		}
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Utiliza Em Compras", Description = "", Order = 4, AutoGenerateField = false)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS]")]
		public Boolean UtilizaEmCompras
		{
			get{ return _UtilizaEmCompras; }
			set
			{
                if (_UtilizaEmCompras != value)
                   { 
                       _UtilizaEmCompras = value; 
                  } 
			}
		}
        #region LX_COND_PAGTO_STATUS

        /// <summary>
        /// Called afresh on every read of LxCondPagtoStatusName; its keys are matched against
        /// status codes in string form.
        /// </summary>
        public Dictionary<string, string> GetLxCondPagtoStatusValues()
        {
            return LX_COND_PAGTO_STATUS.GetValues();
        }

        /// <summary>
        /// Last computed name; the getter overwrites it on each read, so it never outlives a change
        /// of LxCondPagtoStatus.
        /// </summary>
        private string _lxCondPagtoStatusName;

        /// <summary>
        /// Not editable and excluded as a filter; this is the field shown in place of the raw
        /// status.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxCondPagtoStatusName", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Lx Cond Pagto Status", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPointAttribute("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "FIELD:LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS|TABLE:|KEY_FIELDS:|DISPLAY_FIELDS:|KEY_VALUES:|EDM_ENTITY:LNF_CONDICAO_PAGAMENTO|EDM_KEY_FIELDS:|EDM_DISPLAY_FIELDS:|EDM_KEY_VALUES:|SERVICE:TableCrud/GetLookUpLnfCondicaoPagamento|POST:|SORT:|PRELOADDOMAIN:true|IS_SMART_LOOKUP:false|IE_VIEW:0|CONTROL_TYPE:", EdmKey = "")]
        public string LxCondPagtoStatusName
        {
            get
            {
                // IsNull is an extension from Beltaro.Tools; when it reports the status as null,
                // the name becomes an empty string.
                if (LxCondPagtoStatus.IsNull())
                {
                    _lxCondPagtoStatusName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the code, so status 2 looks up key "2".
                    string key = LxCondPagtoStatus.ToString();
                    Dictionary<string, string> values = GetLxCondPagtoStatusValues();
                    // An unknown code gives an empty name instead of an exception; for example
                    // status 9 with no "9" key yields an empty string.
                    string currentValue = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The comparison only avoids rewriting an equal string; either way the field
                    // ends up equal to currentValue.
                    if (currentValue != _lxCondPagtoStatusName)
                        _lxCondPagtoStatusName = currentValue;
                }

                return _lxCondPagtoStatusName;
            }
            // A value assigned here lasts only until the next read, which replaces it with the
            // name looked up from LxCondPagtoStatus.
            set
            {
                _lxCondPagtoStatusName = value;
            }
        }

        #endregion

		#endregion
		#region Relations
		#endregion
		#endregion
	}
}
