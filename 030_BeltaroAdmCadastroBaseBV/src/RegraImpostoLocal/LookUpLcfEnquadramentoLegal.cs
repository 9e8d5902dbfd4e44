/*
 * Holds one LCF_ENQUADRAMENTO_LEGAL row (legal framework of the IPI tax) for lookup lists: a code
 * of at most 5 characters, a description, a nullable key, a nullable tax id, and a nullable CST
 * group byte. The strings are serialized as XML attributes and the nullable numbers as XML
 * elements. LxGrupoCstName derives display text for the group from the LX_GRUPO_CST domain map on
 * every read. Instances share no state, and no call order is required.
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
    /// A data holder with no constructor. Every numeric member starts as null and every string as
    /// null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_ENQUADRAMENTO_LEGAL];DisplayName[Enquadramento legal do IPI];Height[0];Width[0];EdmEntityName[LCF_ENQUADRAMENTO_LEGAL]")]
    public class LookUpLcfEnquadramentoLegal 
    {
        #region Fields

        #region Private Fields
        
		private string _CodEnquadramentoLegal;
		private string _DescEnquadramentoLegal;
		/// <summary>
		/// The key is nullable here, so a freshly created instance has no identity until it is
		/// assigned.
		/// </summary>
		private int? _IdEnquadramentoLegal;
		private short? _IdImposto;
		/// <summary>
		/// Nullable CST group code. Its display text comes from LxGrupoCstName.
		/// </summary>
		private byte? _LxGrupoCst;
		/// <summary>
		/// Holds the last description from LxGrupoCstName; each read of that property overwrites
		/// it.
		/// </summary>
		private string _lxGrupoCstName;

        #endregion //Private Fields
        #endregion //Fields

        #region Properties

        #region Public Properties

        /// <summary>
        /// Validated to at most 5 characters. The setter itself does not check the length.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cód. de Enquadramento do IPI", Order = 0)]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL]")]
        public string CodEnquadramentoLegal 
        {
            get 
            { 
                return _CodEnquadramentoLegal; 
            } 
            set 
            { 
                // String inequality compares content, so assigning an equal string leaves the
                // field unchanged.
                if (_CodEnquadramentoLegal != value)
                {
                    _CodEnquadramentoLegal = value;
                }
            }

		}

        /// <summary>
        /// Has no StringLength rule, unlike the code field.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Enquadramento Legal do IPI", Order = 1)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL]")]
        public string DescEnquadramentoLegal 
        {
            get 
            { 
                return _DescEnquadramentoLegal; 
            } 
            set 
            { 
                if (_DescEnquadramentoLegal != value)
                {
                    _DescEnquadramentoLegal = value;
                }
            }

		}

        /// <summary>
        /// Written as an XML element, not an attribute, because XmlSerializer cannot write a
        /// nullable value type as an XML attribute.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Enquadramento Legal", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL]")]
        public int? IdEnquadramentoLegal 
        {
            get 
            { 
                return _IdEnquadramentoLegal; 
            } 
            set 
            { 
                // With nullable operands, == is true when both are null or both hold the same
                // number, so null to null performs no write.
                if (!(_IdEnquadramentoLegal == value))
                {
                    _IdEnquadramentoLegal = value;
                }
            }

		}

        /// <summary>
        /// Nullable tax id, hidden from generated forms. It is also written as an XML element, for
        /// the same nullable reason.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Id Imposto", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.ID_IMPOSTO]")]
        public short? IdImposto 
        {
            get 
            { 
                return _IdImposto; 
            } 
            set 
            { 
                if (!(_IdImposto == value))
                {
                    _IdImposto = value;
                }
            }

		}

        /// <summary>
        /// Unlike the hidden ids, this one is shown (no AutoGenerateField = false), and its raw
        /// number appears next to LxGrupoCstName.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Grupo CST", Order = 4)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST]")]
        public byte? LxGrupoCst 
        {
            get 
            { 
                return _LxGrupoCst; 
            } 
            set 
            { 
                if (!(_LxGrupoCst == value))
                {
                    _LxGrupoCst = value;
                }
            }

		}

		#region LxGrupoCst Domain

		/// <summary>
		/// Obtêm a lista de valores do campo LxGrupoCst
		/// </summary>
		/// <returns>Dicionário de valores possíveis para o campo</returns>
		public Dictionary<String, String> GetLxGrupoCstValues()
		{
			// Returns the LX_GRUPO_CST map, keyed by group codes as strings. The map is fetched on
			// every call.
			return LX_GRUPO_CST.GetValues();
		}
		
		/// <summary>
		/// Obtêm a descrição associada ao valor contido nesta instância do campo.
		/// </summary>
		/// <returns>Descrição associada ao valor contido no campo</returns>
		/// <remarks>Caso não exista nenhum valor contido no campo, a descrição retornada deve ser String.Empty.</remarks>
		[DataMember(IsRequired = false, Name = "LxGrupoCstName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = @"Grupo CST", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxGrupoCstName
		{
			get
			{
				// A null LxGrupoCst is expected to take this branch and produce an empty name.
				if (this.LxGrupoCst.IsNull())
				{
					_lxGrupoCstName = string.Empty;
				}
				else
				{
					// Example: LxGrupoCst = 5 gives the key "5". The name is the map entry for
					// "5", or an empty string when the map lacks it.
					var key = this.LxGrupoCst.ToString();
					var values = GetLxGrupoCstValues();
					var description = values.ContainsKey(key) ? values[key] : string.Empty;
					if (description != _lxGrupoCstName) _lxGrupoCstName = description;
				}
				return _lxGrupoCstName;
			}
			set
			{
				// A value set here survives only until the next read, which recomputes it from
				// LxGrupoCst.
				_lxGrupoCstName = value;
			}
		}
        #endregion LxGrupoCst Domain

    #endregion //Public Properties
    #endregion //Properties
	}
}
