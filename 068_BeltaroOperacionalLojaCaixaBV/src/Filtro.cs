/*
 * Defines a data entity used as a filter. It carries a payment-type description, a child
 * collection of ConferenciaTotais rows, and two read-only display names. Each display name is
 * derived from a code value by looking it up in a domain dictionary. The code properties
 * TipoMovimento and LxStatusConferencia are not declared in this part of the class, so the name
 * getters depend on the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja; using Beltaro.Tools;using Beltaro.Data;namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja {

	/// <summary>
	/// Filtro
	/// </summary>
	public partial class Filtro : Entity
	{
		
		[DataMember(IsRequired = true, Name = "DescTipoPgto", EmitDefaultValue =  true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"LxIdTipoPgto\" : \"Código Tipo de Pagamento\", \"DescTipoPgto\" : \"Tipo de Pagamento\"}];LookUpColumns[{\"LxIdTipoPgto\" : true, \"DescTipoPgto\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "System.String#DescTipoPgto#false##600##Tipo de Pagamento#1#true##::LookUpLjvTipoPgto##false#false##LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#IQueryable###true#false")]
		public string DescTipoPgto
		{
			get
			{
                return this._DescTipoPgto;
			}
			set
			{
                // Assigning the same string again does nothing, so validation and change events
                // fire only on a real change.
                if (this._DescTipoPgto != value)
                {
                    // Validation receives the incoming value before the backing field is touched,
                    // so the old value is still in place while validation runs.
                    this.ValidateProperty("DescTipoPgto", value);
                    // The changing notification comes before the store and the changed
                    // notification after it, so listeners see the old value first and then the new
                    // one.
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
			}
		}
		
		/// <summary>
		/// The association links child rows to this filter by matching their Id to this entity's
		/// Id. Composition and Include make the children travel with the parent.
		/// </summary>
		[Composition]
		[Include]
		[XmlAttribute()]
		[DataMember(Name = "ConferenciaTotaisList", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]		
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_Filtro_ConferenciaTotais", "Id", "Id", IsForeignKey = false)]
		public System.Collections.Generic.IEnumerable<ConferenciaTotais> ConferenciaTotaisList
		{
			get
			{
				// The list is created lazily, so a read never returns null, even after null has
				// been assigned through the setter.
				if(this._ConferenciaTotaisList == null)
					this._ConferenciaTotaisList = new System.Collections.Generic.List<ConferenciaTotais>();
			    return this._ConferenciaTotaisList;
			}
			set
			{
				// This is a reference comparison, so assigning the same collection instance again
				// raises no notification.
				if ((this._ConferenciaTotaisList != value))
				{
					this._ConferenciaTotaisList = value;
					this.RaisePropertyChanged("ConferenciaTotaisList");
				}
			}
		}
		
		/// <summary>
		/// Retorna o dicionário do domínio [TipoMovimento]
		/// </summary>        
		public System.Collections.Generic.Dictionary<string, string> GetTipoMovimentoValues()
		{
			// The dictionary maps code strings to display texts and is rebuilt or fetched on every
			// call to TipoMovimentoName.
			return LX_TIPO_CTRL_TIPO_PGTO.GetValues();
		}
		
		/// <summary>
		/// Tipo de Movimento
		/// </summary>		
		[DataMember(IsRequired = false, Name = "TipoMovimentoName", EmitDefaultValue =  true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Tipo de Movimento", AutoGenerateField = true)]
		public string TipoMovimentoName
		{
			get
			{
				// A null code yields an empty name instead of a lookup.
				if(TipoMovimento.IsNull())
				{
					_tipoMovimentoName = string.Empty;
				}
				else
				{
					// The code is turned into its string form to serve as the key. For example, a
					// code of 1 looks up the key "1", and the result is that key's text if
					// present.
					string key = TipoMovimento.ToString();
					var map = this.GetTipoMovimentoValues();
					// An unknown code gives an empty string rather than throwing
					// KeyNotFoundException.
					string val = map.ContainsKey(key) ? map[key] : string.Empty;
					if (val != _tipoMovimentoName) _tipoMovimentoName = val;
				}
				return _tipoMovimentoName;
			}
			set
			{
                // Any value stored here is replaced on the next read, because the getter always
                // recomputes the name from TipoMovimento.
                _tipoMovimentoName = value;
			}
		}
		
		/// <summary>
		/// Retorna o dicionário do domínio [LxStatusConferencia]
		/// </summary>        
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusConferenciaValues()
		{
			return LX_STATUS_CONFERENCIA_CTRL.GetValues();
		}
		
		/// <summary>
		/// Status da Conferência
		/// </summary>		
		[DataMember(IsRequired = false, Name = "LxStatusConferenciaName", EmitDefaultValue =  true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Status da Conferência", AutoGenerateField = true)]
		public string LxStatusConferenciaName
		{
			get
			{
				// This follows the same lookup pattern as TipoMovimentoName: a null status gives
				// an empty name.
				if(LxStatusConferencia.IsNull())
				{
					_lxStatusConferenciaName = string.Empty;
				}
				else
				{
					string key = LxStatusConferencia.ToString();
					var map = this.GetLxStatusConferenciaValues();
					// A status code missing from the dictionary gives an empty string.
					string val = map.ContainsKey(key) ? map[key] : string.Empty;
					if (val != _lxStatusConferenciaName) _lxStatusConferenciaName = val;
				}
				return _lxStatusConferenciaName;
			}
			set
			{
                // As with TipoMovimentoName, an assigned value does not survive the next read,
                // because the getter recomputes it from LxStatusConferencia.
                _lxStatusConferenciaName = value;
			}
		}
	}
	
}
