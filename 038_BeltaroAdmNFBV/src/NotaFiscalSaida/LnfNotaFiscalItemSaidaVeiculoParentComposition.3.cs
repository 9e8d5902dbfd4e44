/*
 * Turns the coded values of an outgoing vehicle invoice item into display names for four read-only
 * fields: freight mode, invoice origin, invoice status and debit note type. Each name property
 * reads its code property and converts it to a string key. It looks that key up in a dictionary
 * returned by a lookup method and keeps the result in a backing field. The four properties share
 * no state and need no call order, because each read recomputes its name from the current code.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

// Classe de composição: LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Entidade: LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO
    /// </summary>
    public partial class LnfNotaFiscalItemSaidaVeiculoParentComposition : Entity
    {
        /// <summary>
        /// The body is empty, so construction adds nothing beyond what the Entity base does.
        /// </summary>
        public LnfNotaFiscalItemSaidaVeiculoParentComposition()
        {
        }

		/// <summary>
		/// << Sem descrição dos campos >>
		/// </summary>
		[DataMember(Name = "LxModalidadeFreteName", IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name=@"Modalidade de Frete", Order=0, AutoGenerateField=true, GroupName=@"")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxModalidadeFreteName
		{
			// The name is recomputed from LxModalidadeFrete on every read, so nothing is cached
			// between reads.
			get
			{
				// A code that IsNull reports as null gives an empty name, and no lookup is made.
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// The key is the code's ToString form, so it must match the dictionary keys
					// exactly. For example, a code whose string is "3" with no "3" key in the map
					// gives an empty name rather than an exception.
					string key = LxModalidadeFrete.ToString();
					var map = GetLxModalidadeFreteValues();
					var val = ((map.ContainsKey(key)) ? map[key] : string.Empty);
					// The comparison only skips a redundant write. Either way, the backing field
					// ends up equal to the looked-up value.
					if (val != _lxModalidadeFreteName) _lxModalidadeFreteName = val;
				}
				return _lxModalidadeFreteName;
			}

			// A value assigned here changes only the backing field, and the next read of the
			// getter overwrites it.
			set { _lxModalidadeFreteName = value; }
		}

		/// <summary>
		/// << Sem descrição dos campos >>
		/// </summary>
		[DataMember(Name = "LxOrigemNfName", IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name=@"Origem da Nota Fiscal", Order=0, AutoGenerateField=true, GroupName=@"")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxOrigemNfName
		{
			// This follows the freight mode pattern, keyed by LxOrigemNf and resolved through
			// GetLxOrigemNfValues.
			get
			{
				// A null origin code clears the name to empty.
				if (LxOrigemNf.IsNull())
				{
					_lxOrigemNfName = string.Empty;
				}
				else
				{
					string key = LxOrigemNf.ToString();
					var map = GetLxOrigemNfValues();
					var val = ((map.ContainsKey(key)) ? map[key] : string.Empty);
					if (val != _lxOrigemNfName) _lxOrigemNfName = val;
				}
				return _lxOrigemNfName;
			}

			set { _lxOrigemNfName = value; }
		}

		/// <summary>
		/// << Sem descrição dos campos >>
		/// </summary>
		[DataMember(Name = "LxStatusNfeName", IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name=@"Situação da Nota Fiscal", Order=0, AutoGenerateField=true, GroupName=@"")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusNfeName
		{
			// This follows the same pattern for LxStatusNfe, resolved through
			// GetLxStatusNfeValues.
			get
			{
				if (LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					string key = LxStatusNfe.ToString();
					var map = GetLxStatusNfeValues();
					// A status code that has no entry in the map gives an empty name.
					var val = ((map.ContainsKey(key)) ? map[key] : string.Empty);
					if (val != _lxStatusNfeName) _lxStatusNfeName = val;
				}
				return _lxStatusNfeName;
			}

			set { _lxStatusNfeName = value; }
		}

		/// <summary>
		/// << Sem descrição dos campos >>
		/// </summary>
		[DataMember(Name = "LxTipoNotaDebitoName", IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name=@"Tipo de Nota de Débito", Order=0, AutoGenerateField=true, GroupName=@"")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxTipoNotaDebitoName
		{
			// This follows the same pattern for LxTipoNotaDebito, resolved through
			// GetLxTipoNotaDebitoValues.
			get
			{
				if (LxTipoNotaDebito.IsNull())
				{
					_lxTipoNotaDebitoName = string.Empty;
				}
				else
				{
					string key = LxTipoNotaDebito.ToString();
					var map = GetLxTipoNotaDebitoValues();
					// A debit note type code that has no entry in the map gives an empty name.
					var val = ((map.ContainsKey(key)) ? map[key] : string.Empty);
					if (val != _lxTipoNotaDebitoName) _lxTipoNotaDebitoName = val;
				}
				return _lxTipoNotaDebitoName;
			}

			set { _lxTipoNotaDebitoName = value; }
		}

        #region Get values for Lookups

        #region Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF

        /// <summary>
        /// This hands back the dictionary from the origin domain's static GetValues, whose keys
        /// LxOrigemNfName matches against code strings. It is called on every read of that
        /// property.
        /// </summary>
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }


        #endregion

        #region Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE

        /// <summary>
        /// This forwards to the status domain's GetValues and is called on each read of
        /// LxStatusNfeName.
        /// </summary>
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
        }


        #endregion

        #region Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO

        /// <summary>
        /// This forwards to the debit note type domain's GetValues and is called on each read of
        /// LxTipoNotaDebitoName.
        /// </summary>
        public Dictionary<string, string> GetLxTipoNotaDebitoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_DEBITO.GetValues();
        }


        #endregion

        #endregion
	}
}

#pragma warning restore 1591
