/*
 * Holds one card administrator record (EdmEntityName LJV_ADM_CARTAO): its code, description, card
 * flag and network data, card type and two status flags. Each property pairs a backing field with
 * attributes for data-contract and XML serialization, DataAnnotations validation and display, and
 * FunctionalPoint metadata naming its source column. Setters store a value only when it differs
 * and do nothing else. LxTipoCartaoName is the one derived value. On each read it looks the
 * LxTipoCartao number up in the table from GetLxTipoCartaoValues and returns the matching text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Beltaro.Operacional.BM;

using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Loja.Caixa.BV.Domains;

using Beltaro.Operacional.Loja.Caixa.BV;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    [Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Adminitradora de Cartão];DisplayName[Adminitradora de Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
	/// <summary>
	/// LookUpLjvAdmCartaoAlteracao
	/// </summary>
	public class LookUpLjvAdmCartaoAlteracao
	{
		short? _IdAdmCartao;
		string _CodAdmCartao;
		string _DescAdmCartao;
		string _DescTefBandeira;
		string _IdCodTefBandeira;
		string _DescTefRede;
		string _LxCodTefRede;
		byte _LxTipoCartao;
		bool _IndicaCarteiraDigital;
		bool _Inativo;
		/// <summary>
		/// Holds the last text produced or set for LxTipoCartaoName; the getter rewrites it on each
		/// read.
		/// </summary>
		string _lxTipoCartaoName;
		
		#region Propriedades de LookUpLjvAdmCartaoAlteracao
		/// <summary>
		/// IdAdmCartao is the Key and is nullable, so it is written as an XML element, since
		/// XmlSerializer does not accept a nullable value type as an attribute. AutoGenerateField =
		/// false keeps it out of generated display fields.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
	    public short? IdAdmCartao 
	    {
	        get 
	        {
	            return _IdAdmCartao;
	        }
	        set 
	        {
                // The inequality check only skips assigning an equal value; every setter in this
                // class follows this pattern and raises no notification.
                if (_IdAdmCartao != value)
                {
					_IdAdmCartao = value;
                }
	        }
	    }

		/// <summary>
		/// StringLength(10) lets DataAnnotations validation reject codes longer than 10 characters;
		/// the description, flag and network texts below allow 60, and the two code fields 5.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
	    public string CodAdmCartao 
	    {
	        get 
	        {
	            return _CodAdmCartao;
	        }
	        set 
	        {
                if (_CodAdmCartao != value)
                {
					_CodAdmCartao = value;
                }
	        }
	    }

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
	    public string DescAdmCartao 
	    {
	        get 
	        {
	            return _DescAdmCartao;
	        }
	        set 
	        {
                if (_DescAdmCartao != value)
                {
					_DescAdmCartao = value;
                }
	        }
	    }

		/// <summary>
		/// This property and the next three take their FilterDataKey through related tables
		/// (FIN_TEF_REDE_BANDEIRA, then FIN_TEF_BANDEIRA or LJV_TEF_REDE) rather than a column of
		/// LJV_ADM_CARTAO itself.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA]")]
	    public string DescTefBandeira 
	    {
	        get 
	        {
	            return _DescTefBandeira;
	        }
	        set 
	        {
                if (_DescTefBandeira != value)
                {
					_DescTefBandeira = value;
                }
	        }
	    }

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Cod Tef Bandeira", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
	    public string IdCodTefBandeira 
	    {
	        get 
	        {
	            return _IdCodTefBandeira;
	        }
	        set 
	        {
                if (_IdCodTefBandeira != value)
                {
					_IdCodTefBandeira = value;
                }
	        }
	    }

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Adquirente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE]")]
	    public string DescTefRede 
	    {
	        get 
	        {
	            return _DescTefRede;
	        }
	        set 
	        {
                if (_DescTefRede != value)
                {
					_DescTefRede = value;
                }
	        }
	    }

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Cod Tef Rede", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE]")]
	    public string LxCodTefRede 
	    {
	        get 
	        {
	            return _LxCodTefRede;
	        }
	        set 
	        {
                if (_LxCodTefRede != value)
                {
					_LxCodTefRede = value;
                }
	        }
	    }

		/// <summary>
		/// LxTipoCartao is a non-nullable byte, so a new instance holds 0. Its display text comes
		/// from LxTipoCartaoName, which is generated for display while this number is not.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Tipo Cartao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_ADM_CARTAO.LX_TIPO_CARTAO]")]
		public byte LxTipoCartao
	    {
	        get 
	        {
	            return _LxTipoCartao;
	        }
	        set 
	        {
                if (_LxTipoCartao != value)
                {
					_LxTipoCartao = value;
                }
	        }
        }

		/// <summary>
		/// Both flags carry CheckBox metadata and are false on a new instance.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Carteira Digital", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL]")]
	    public bool IndicaCarteiraDigital 
	    {
	        get 
	        {
	            return _IndicaCarteiraDigital;
	        }
	        set 
	        {
                if (_IndicaCarteiraDigital != value)
                {
					_IndicaCarteiraDigital = value;
                }
	        }
        }

		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INATIVO]")]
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
		/// Returns the LX_TIPO_CARTAO table keyed by the card type number as text; LxTipoCartaoName
		/// calls it on every read, so no copy is kept here.
		/// </summary>
		public Dictionary<string, string> GetLxTipoCartaoValues()
		{
			return LX_TIPO_CARTAO.GetValues();
		}
        
        /// <summary>
        /// Editable(false) marks this as a derived, read-only name that is still serialized under
        /// the name LxTipoCartaoName, with EmitDefaultValue = true so a null name is written too.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Lx Tipo Cartao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string LxTipoCartaoName
        {
            get
            {
				// IsNull is a library extension; when it reports the value absent, the name
				// becomes empty.
				if (LxTipoCartao.IsNull()) 
				{ 
					_lxTipoCartaoName = string.Empty; 
				}
				else
				{
				    // The key is the decimal text of the byte, for example LxTipoCartao 3 becomes
				    // "3"; a key missing from the table gives an empty string rather than an
				    // exception.
				    string key = LxTipoCartao.ToString();
				    Dictionary<string, string> values = GetLxTipoCartaoValues();
				    string stringValue = values.ContainsKey(key) ? values[key] : string.Empty;
					// Both branches assign the field, so a value stored through the setter is
					// replaced on the next read unless it equals the looked-up text.
					if (stringValue != _lxTipoCartaoName)
						_lxTipoCartaoName = stringValue; 
				}
                return _lxTipoCartaoName;
            }
            set
            {
                _lxTipoCartaoName = value;
            }
        }
		#endregion
	}
}
