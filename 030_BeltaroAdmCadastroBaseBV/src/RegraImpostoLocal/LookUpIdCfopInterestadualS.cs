/*
 * Holds one interstate CFOP row for lookup lists: a short key, a code of at most 10 characters, a
 * description of at most 250 characters, and two byte codes for region and type. The attributes
 * expose every property to data-contract and XML serialization as XML attributes, and
 * FilterDataKey ties each property to a LCF_CODIGO_FISCAL_OPERACAO column. LxRegiaoCfopName and
 * LxTipoCfopName turn the two byte codes into display text. On each read they look the byte up in
 * the dictionary returned by LX_REGIAO_CFOP or LX_TIPO_CFOP. Instances share no state, and no call
 * order is required.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.Domains;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// A plain data holder with no constructor. The numeric fields start at 0 and the strings start
    /// as null until a caller or a deserializer sets them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Look Up LCF_CODIGO_FISCAL_OPERACAO];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpIdCfopInterestadualS 
    {
        #region Fields

        #region Private Fields
        
		/// <summary>
		/// Backing value for the [Key] property. It is 0 until assigned, because short is not
		/// nullable.
		/// </summary>
		private short _IdCfopInterestadual;
		private string _CodCfopInterestadual;
		private string _DescCfopInterestadual;
		/// <summary>
		/// Raw region code; its text comes only through LxRegiaoCfopName. A default of 0 is looked
		/// up as key "0".
		/// </summary>
		private byte _LxRegiaoCfop;
		/// <summary>
		/// Raw type code, resolved the same way through LxTipoCfopName.
		/// </summary>
		private byte _LxTipoCfop;
		/// <summary>
		/// Holds the last description computed by LxRegiaoCfopName. Every read of that property
		/// overwrites it.
		/// </summary>
		private string _lxRegiaoCfopName;
		/// <summary>
		/// Holds the last description computed by LxTipoCfopName, overwritten on each read.
		/// </summary>
		private string _lxTipoCfopName;

        #endregion //Private Fields
        #endregion //Fields

        #region Properties

        #region Public Properties

        /// <summary>
        /// AutoGenerateField = false keeps the key out of generated forms, but it is still written
        /// as a DataMember and an XML attribute.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
		[Display(Name = @"Código do CFOP Interestadual", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfopInterestadual 
        {
            get 
            { 
                return _IdCfopInterestadual; 
            } 
            set 
            { 
                // Assigns only when the value differs. No change notification exists here, so the
                // effect is the same as a plain assignment.
                if (!(_IdCfopInterestadual == value))
                {
                    _IdCfopInterestadual = value;
                }
            }

		}

        /// <summary>
        /// The code users see. StringLength(10) is a validation rule only; the setter accepts any
        /// length.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do CFOP Interestadual", Order = 1)]
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopInterestadual 
        {
            get 
            { 
                return _CodCfopInterestadual; 
            } 
            set 
            { 
                if (_CodCfopInterestadual != value)
                {
                    _CodCfopInterestadual = value;
                }
            }

		}

        /// <summary>
        /// Description text, validated to at most 250 characters. The setter does not trim it.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"CFOP Interestadual", Order = 2)]
		[StringLength(250)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfopInterestadual 
        {
            get 
            { 
                return _DescCfopInterestadual; 
            } 
            set 
            { 
                if (_DescCfopInterestadual != value)
                {
                    _DescCfopInterestadual = value;
                }
            }

		}

        /// <summary>
        /// Hidden from generated forms. Users see this code only as the text from LxRegiaoCfopName.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Lx Regiao Cfop", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP]")]
        public byte LxRegiaoCfop 
        {
            get 
            { 
                return _LxRegiaoCfop; 
            } 
            set 
            { 
                if (!(_LxRegiaoCfop == value))
                {
                    _LxRegiaoCfop = value;
                }
            }

		}

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Lx Tipo Cfop", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        public byte LxTipoCfop 
        {
            get 
            { 
                return _LxTipoCfop; 
            } 
            set 
            { 
                if (!(_LxTipoCfop == value))
                {
                    _LxTipoCfop = value;
                }
            }
        }

		#region LxRegiaoCfop Domain

		/// <summary>
		/// Obtêm a lista de valores do campo LxRegiaoCfop
		/// </summary>
		/// <returns>Dicionário de valores possíveis para o campo</returns>
		public Dictionary<String, String> GetLxRegiaoCfopValues()
		{
			// Each call asks the LX_REGIAO_CFOP domain for its full map from code to description.
			// The keys are the byte codes in string form.
			return LX_REGIAO_CFOP.GetValues();
		}
		
		/// <summary>
		/// Obtêm a descrição associada ao valor contido nesta instância do campo.
		/// </summary>
		/// <returns>Descrição associada ao valor contido no campo</returns>
		/// <remarks>Caso não exista nenhum valor contido no campo, a descrição retornada deve ser String.Empty.</remarks>
		[DataMember(IsRequired = false, Name = "LxRegiaoCfopName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = @"Lx Regiao Cfop", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxRegiaoCfopName
		{
			get
			{
				// IsNull is an extension method called on the byte. When it reports no value, the
				// cached name is cleared to empty.
				if (this.LxRegiaoCfop.IsNull())
				{
					_lxRegiaoCfopName = string.Empty;
				}
				else
				{
					// Example: LxRegiaoCfop = 2 gives the key "2". If the map holds "2", its text
					// is returned; if not, the result is an empty string, not an exception.
					var key = this.LxRegiaoCfop.ToString();
					var values = GetLxRegiaoCfopValues();
					var description = values.ContainsKey(key) ? values[key] : string.Empty;
					// The comparison only guards the write. Either way the field ends up equal to
					// the freshly computed description.
					if (description != _lxRegiaoCfopName) _lxRegiaoCfopName = description;
				}
				return _lxRegiaoCfopName;
			}
			set
			{
				// A value stored here is replaced on the next read, so it can never override the
				// text derived from LxRegiaoCfop.
				_lxRegiaoCfopName = value;
			}
		}
        #endregion LxRegiaoCfop Domain

		#region LxTipoCfop Domain

		/// <summary>
		/// Obtêm a lista de valores do campo LxTipoCfop
		/// </summary>
		/// <returns>Dicionário de valores possíveis para o campo</returns>
		public Dictionary<String, String> GetLxTipoCfopValues()
		{
			// Returns the LX_TIPO_CFOP map, whose keys are type codes as strings. The map is
			// fetched again on every call.
			return LX_TIPO_CFOP.GetValues();
		}
		
		/// <summary>
		/// Obtêm a descrição associada ao valor contido nesta instância do campo.
		/// </summary>
		/// <returns>Descrição associada ao valor contido no campo</returns>
		/// <remarks>Caso não exista nenhum valor contido no campo, a descrição retornada deve ser String.Empty.</remarks>
		[DataMember(IsRequired = false, Name = "LxTipoCfopName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = @"Lx Tipo Cfop", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxTipoCfopName
		{
			get
			{
				if (this.LxTipoCfop.IsNull())
				{
					_lxTipoCfopName = string.Empty;
				}
				else
				{
					// Same lookup as the region name, but against the LX_TIPO_CFOP map. For
					// example, type 1 becomes the key "1", and a missing key yields an empty
					// string.
					var key = this.LxTipoCfop.ToString();
					var values = GetLxTipoCfopValues();
					var description = values.ContainsKey(key) ? values[key] : string.Empty;
					if (description != _lxTipoCfopName) _lxTipoCfopName = description;
				}
				return _lxTipoCfopName;
			}
			set
			{
				// Anything written here is discarded on the next read, when the getter recomputes
				// the text from LxTipoCfop.
				_lxTipoCfopName = value;
			}
		}
        #endregion LxTipoCfop Domain

    #endregion //Public Properties
    #endregion //Properties
	}
}
