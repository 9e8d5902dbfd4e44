/*
 * Turns the entity's coded fields into readable names and carries the note's monetary values and
 * status codes. It also tells the persistence layer how two of its properties map to columns. Each
 * *Name getter reads its numeric code property, turns it into a string, looks it up in the
 * dictionary from the matching Get…Values method and caches the match in a backing field. The four
 * decimal value properties validate a new value and raise changing and changed notifications
 * around the assignment. CreateMetaDataMaps extends the base metadata so QtdeRomaneioItem and
 * IdRomaneioItemRelacao reach the STK_ROMANEIO_ITEM_RELACAO entity set, with the id as the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	/// <summary>
	/// Composição Romaneio - Notas Retorno/Devolução
	/// </summary>
	[Serializable]
	[DataContract(Name = "StkRomaneioNotasRetornoDevolucao", IsReference = false)]
	[FunctionalPoint(Precision = "STK_ROMANEIO_ITEM_RELACAO:(0,0)", DisplayName = "Itens Relacionados", IsProduct = true)]
	public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity
	{
		#region Avaliação de Ajustes

		/// <summary>
		/// Cache for the quantity-factor name; the getter rewrites it on every read, so it only
		/// holds the text from the latest lookup.
		/// </summary>
		private string _lxFatorStkMovQtdeName;

		///<summary>
		/// Atributo "LxFatorStkMovQtdeName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Qtde", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Fator de Mov. de Qtde", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 99999999, MinimumValue = 1, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovQtdeName
		{
			// Derives the name from LxFatorStkMovQtde each time it is read, so the name follows
			// the code even though the code property raises no change notification.
			get
			{
				
				// When IsNull reports no code, the name is forced to an empty string instead of
				// keeping a text from an earlier code.
				if (LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					// The dictionary is keyed by the code's string form, so the code has to be
					// converted before the lookup.
					Dictionary<string, string> dictValues = GetLxFatorStkMovQtdeValues();
					
					// For example, a code of 2 becomes the key "2".
					String strLxFatorStkMovQtde_ = LxFatorStkMovQtde.ToString();
			
					// A code missing from the dictionary yields an empty string rather than
					// throwing KeyNotFoundException, so the getter is the same whether a code is
					// known or not.
					var tmpValue = dictValues.ContainsKey(strLxFatorStkMovQtde_) ? dictValues[strLxFatorStkMovQtde_] : string.Empty;
					// Writes the cache only when the looked-up text differs; either way the
					// returned field equals the lookup result.
					if (tmpValue != _lxFatorStkMovQtdeName)
						_lxFatorStkMovQtdeName = tmpValue;
				}
				return _lxFatorStkMovQtdeName;
			}
			// A value assigned here is kept only until the next read, because the getter always
			// recomputes the field from the code.
			set
			{
				_lxFatorStkMovQtdeName = value;
			}
		}
		
		/// <summary>
		/// Public so callers can list every code and name pair, for example to fill the combo box
		/// declared in the attributes; it holds the same dictionary the getter uses.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}
		/// <summary>
		/// Cache for the value-factor name; it is refreshed from LxFatorStkMovValor on every read,
		/// the same way as the quantity factor.
		/// </summary>
		private string _lxFatorStkMovValorName;

		///<summary>
		/// Atributo "LxFatorStkMovValorName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Valor", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Fator de Mov. de Valor", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 99999999, MinimumValue = 1, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovValorName
		{
			// Uses the same lookup steps as LxFatorStkMovQtdeName, reading the value factor
			// instead.
			get
			{
				
				// A missing code clears the name rather than leaving the text from an earlier
				// lookup.
				if (LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxFatorStkMovValorValues();
					
					String strLxFatorStkMovValor_ = LxFatorStkMovValor.ToString();
			
					// An unknown code maps to an empty string, so the caller cannot tell an
					// unknown code from a missing one.
					var tmpValue = dictValues.ContainsKey(strLxFatorStkMovValor_) ? dictValues[strLxFatorStkMovValor_] : string.Empty;
					if (tmpValue != _lxFatorStkMovValorName)
						_lxFatorStkMovValorName = tmpValue;
				}
				return _lxFatorStkMovValorName;
			}
			set
			{
				_lxFatorStkMovValorName = value;
			}
		}
		
		/// <summary>
		/// Uses the same LX_FATOR_STK_MOV domain as the quantity factor, so both factor names come
		/// from one table of codes.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}
		/// <summary>
		/// Nullable, so a discount that was never entered (null) stays distinct from a discount of
		/// zero.
		/// </summary>
		private decimal? _ValorDescontoNf;

		/// <summary>
		/// Atributo "Valor de Desconto" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "Decimal"
		/// Descrição: ""
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ValorDescontoNf")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor de Desconto", Description = "", GroupName = "", Order = 20, AutoGenerateField = false)]
		[FunctionalPoint(DataFormatString = "N2", DefaultValue = "", DisplayName = "Valor de Desconto", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsMeasure = false, IsNull = true, IsRelationBar = false, OrderBySequence = -1, Precision = "15:2", DomainName = "", ObjectClass = "NumericTextBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
		public decimal? ValorDescontoNf
		{
			get
			{
				
				return _ValorDescontoNf;
			}
			set
			{
				// Lifted decimal? equality means null to null and 5.00 to 5.00 count as no change,
				// while null to 0 counts as a change and runs the full sequence below.
				if (_ValorDescontoNf != value)
				{
					// Validation runs before any notification or assignment, so listeners never
					// see a changing event for a value that validation handled first.
					ValidateProperty("ValorDescontoNf", value);
					// The changing notification fires while the field still holds the old value,
					// so handlers can read the value before the change.
					RaiseDataMemberChanging("ValorDescontoNf");
					_ValorDescontoNf = value;
					// The changed notification fires after the assignment, so handlers reading
					// ValorDescontoNf see the new value.
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}
		/// <summary>
		/// Nullable expense value; its setter follows the same validate, changing, assign, changed
		/// order as the discount.
		/// </summary>
		private decimal? _ValorDespesa;

		/// <summary>
		/// Atributo "Valor Despesa" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "Decimal"
		/// Descrição: ""
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ValorDespesa")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Despesa", Description = "", GroupName = "", Order = 18, AutoGenerateField = true)]
		[FunctionalPoint(DataFormatString = "N2", DefaultValue = "", DisplayName = "Valor Despesa", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsMeasure = false, IsNull = true, IsRelationBar = false, OrderBySequence = -1, Precision = "15:2", DomainName = "", ObjectClass = "NumericTextBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		public decimal? ValorDespesa
		{
			get
			{
				
				return _ValorDespesa;
			}
			set
			{
				// Reassigning the current value, including null over null, skips validation and
				// both notifications.
				if (_ValorDespesa != value)
				{
					ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa");
					_ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
		/// <summary>
		/// Nullable freight value, set through the same guarded sequence as the other monetary
		/// properties.
		/// </summary>
		private decimal? _ValorFrete;

		/// <summary>
		/// Atributo "Valor Frete" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "Decimal"
		/// Descrição: ""
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ValorFrete")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Frete", Description = "", GroupName = "", Order = 19, AutoGenerateField = true)]
		[FunctionalPoint(DataFormatString = "N2", DefaultValue = "", DisplayName = "Valor Frete", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsMeasure = false, IsNull = true, IsRelationBar = false, OrderBySequence = -1, Precision = "15:2", DomainName = "", ObjectClass = "NumericTextBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		public decimal? ValorFrete
		{
			get
			{
				
				return _ValorFrete;
			}
			set
			{
				if (_ValorFrete != value)
				{
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
		/// <summary>
		/// Plain auto-properties: assigning them raises no change notification and skips
		/// validation, unlike the four decimal values.
		/// </summary>
		public long IdRomaneioItemRelacao { get; set; }
		public decimal? QtdeRomaneioItem { get; set; }
		/// <summary>
		/// The two factor codes are non-nullable shorts, so an unset instance holds 0 and its name
		/// lookup uses the key "0".
		/// </summary>
		public short LxFatorStkMovQtde { get; set; }
		public short LxFatorStkMovValor { get; set; }
		/// <summary>
		/// Nullable codes can be absent; in that case the matching *Name getter returns an empty
		/// string.
		/// </summary>
		public short? LxIndicadorPresenca { get; set; }
		public byte? LxModalidadeFrete { get; set; }
		/// <summary>
		/// LxStatusDocumento and LxStatusRomaneio are non-nullable ints and feed their name lookups
		/// the same way as the short codes.
		/// </summary>
		public int LxStatusDocumento { get; set; }
		public short? LxStatusNfe { get; set; }
		public int LxStatusRomaneio { get; set; }
		public byte? LxTipoEmissao { get; set; }
		/// <summary>
		/// Nullable insurance value; it uses the same guarded setter as discount, expense and
		/// freight.
		/// </summary>
		private decimal? _ValorSeguro;

		/// <summary>
		/// Atributo "Valor Seguro" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "Decimal"
		/// Descrição: ""
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ValorSeguro")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Seguro", Description = "", GroupName = "", Order = 20, AutoGenerateField = true)]
		[FunctionalPoint(DataFormatString = "N2", DefaultValue = "", DisplayName = "Valor Seguro", ExcludedAsFilter = true, FilterDataKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsMeasure = false, IsNull = true, IsRelationBar = false, OrderBySequence = -1, Precision = "15:2", DomainName = "", ObjectClass = "NumericTextBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		public decimal? ValorSeguro
		{
			get
			{
				
				return _ValorSeguro;
			}
			set
			{
				// An equal value, null over null or the same amount, returns without validating or
				// notifying.
				if (_ValorSeguro != value)
				{
					ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro");
					_ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
		/// <summary>
		/// Cache for the presence-indicator name, rewritten from LxIndicadorPresenca on every read.
		/// </summary>
		private string _lxIndicadorPresencaName;

		///<summary>
		/// Atributo "LxIndicadorPresencaName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Indicador de Presença", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Indicador de Presença", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 9, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorPresencaName
		{
			get
			{
				
				// LxIndicadorPresenca is nullable, so an absent indicator goes through this branch
				// and gives an empty name.
				if (LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxIndicadorPresencaValues();
					
					// With a value, ToString on the nullable short gives its digits, for example 1
					// becomes "1", which matches the dictionary's string keys.
					String strLxIndicadorPresenca_ = LxIndicadorPresenca.ToString();
			
					// Codes not in the presence domain give an empty string instead of an
					// exception.
					var tmpValue = dictValues.ContainsKey(strLxIndicadorPresenca_) ? dictValues[strLxIndicadorPresenca_] : string.Empty;
					if (tmpValue != _lxIndicadorPresencaName)
						_lxIndicadorPresencaName = tmpValue;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}
		
		/// <summary>
		/// Returns the presence-indicator domain that both this getter and any combo-box source
		/// use.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return LX_INDICADOR_PRESENCA.GetValues();
		}
		/// <summary>
		/// Cache for the freight-modality name, rebuilt from the nullable byte code on every read.
		/// </summary>
		private string _lxModalidadeFreteName;

		///<summary>
		/// Atributo "LxModalidadeFreteName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Modalidade do Frete", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Modalidade do Frete", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 9, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxModalidadeFreteName
		{
			get
			{
				
				// An absent modality code forces the cached name to empty.
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxModalidadeFreteValues();
					
					String strLxModalidadeFrete_ = LxModalidadeFrete.ToString();
			
					var tmpValue = dictValues.ContainsKey(strLxModalidadeFrete_) ? dictValues[strLxModalidadeFrete_] : string.Empty;
					if (tmpValue != _lxModalidadeFreteName)
						_lxModalidadeFreteName = tmpValue;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}
		
		/// <summary>
		/// The freight-modality dictionary is keyed by code strings such as "0"; the getter
		/// converts the byte code the same way.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return LX_MODALIDADE_FRETE.GetValues();
		}
		/// <summary>
		/// Cache for the document-status name, derived from the non-nullable LxStatusDocumento.
		/// </summary>
		private string _lxStatusDocumentoName;

		///<summary>
		/// Atributo "LxStatusDocumentoName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxStatusDocumentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Situação do Documento", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Situação do Documento", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 4, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusDocumentoName
		{
			get
			{
				
				// LxStatusDocumento is an int, so this branch depends only on what IsNull reports
				// for that value.
				if (LxStatusDocumento.IsNull())
				{
					_lxStatusDocumentoName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxStatusDocumentoValues();
					
					String strLxStatusDocumento_ = LxStatusDocumento.ToString();
			
					var tmpValue = dictValues.ContainsKey(strLxStatusDocumento_) ? dictValues[strLxStatusDocumento_] : string.Empty;
					if (tmpValue != _lxStatusDocumentoName)
						_lxStatusDocumentoName = tmpValue;
				}
				return _lxStatusDocumentoName;
			}
			set
			{
				_lxStatusDocumentoName = value;
			}
		}
		
		/// <summary>
		/// Document status looks up the LX_STATUS_DOCUMENTO_ROMANEIO domain, not a domain named
		/// after the property.
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues()
		{
			return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
		}
		/// <summary>
		/// Cache for the NF-e status name, derived from the nullable LxStatusNfe code.
		/// </summary>
		private string _lxStatusNfeName;

		///<summary>
		/// Atributo "LxStatusNfeName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Situação da Nota Fiscal", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Situação da Nota Fiscal", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 0, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusNfeName
		{
			get
			{
				
				// When the NF-e status is absent, the name is empty.
				if (LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxStatusNfeValues();
					
					String strLxStatusNfe_ = LxStatusNfe.ToString();
			
					var tmpValue = dictValues.ContainsKey(strLxStatusNfe_) ? dictValues[strLxStatusNfe_] : string.Empty;
					if (tmpValue != _lxStatusNfeName)
						_lxStatusNfeName = tmpValue;
				}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}
		
		/// <summary>
		/// Supplies the NF-e status dictionary used by LxStatusNfeName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			return LX_STATUS_NFE.GetValues();
		}
		/// <summary>
		/// Cache for the name of LxStatusRomaneio, shown as "Considera Estoque".
		/// </summary>
		private string _lxStatusRomaneioName;

		///<summary>
		/// Atributo "LxStatusRomaneioName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Considera Estoque", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Considera Estoque", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 2, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRomaneioName
		{
			get
			{
				
				// Uses the same IsNull-then-lookup sequence as the other status names.
				if (LxStatusRomaneio.IsNull())
				{
					_lxStatusRomaneioName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxStatusRomaneioValues();
					
					String strLxStatusRomaneio_ = LxStatusRomaneio.ToString();
			
					var tmpValue = dictValues.ContainsKey(strLxStatusRomaneio_) ? dictValues[strLxStatusRomaneio_] : string.Empty;
					if (tmpValue != _lxStatusRomaneioName)
						_lxStatusRomaneioName = tmpValue;
				}
				return _lxStatusRomaneioName;
			}
			set
			{
				_lxStatusRomaneioName = value;
			}
		}
		
		/// <summary>
		/// Supplies the LX_STATUS_ROMANEIO dictionary read by LxStatusRomaneioName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return LX_STATUS_ROMANEIO.GetValues();
		}
		/// <summary>
		/// Cache for the emission-type name, derived from the nullable byte LxTipoEmissao.
		/// </summary>
		private string _lxTipoEmissaoName;

		///<summary>
		/// Atributo "LxTipoEmissaoName" da classe "StkRomaneioNotasRetornoDevolucaoParentComposition"
		/// Tipo: "String"
		///</summary>
		[DataMember(IsRequired = false, Name = "LxTipoEmissaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Tipo de Emissão", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = "((0,0))", DataFormatString = "", DefaultValue = "", DisplayName = "Tipo de Emissão", ExcludedAsFilter = true, FilterDataKey = "1", IsAutomaticSequency = false, IsEditable = true, IsKey = false, IsNull = false, IsRelationBar = false, MaximumValue = 1, MinimumValue = 0, OrderBySequence = -1, DomainName = "", ObjectClass = "ComboBox")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoEmissaoName
		{
			get
			{
				
				// An absent emission type gives an empty name. Otherwise the byte's digits are the
				// lookup key, so 1 looks up "1".
				if (LxTipoEmissao.IsNull())
				{
					_lxTipoEmissaoName = string.Empty;
				}
				else
				{
					Dictionary<string, string> dictValues = GetLxTipoEmissaoValues();
					
					String strLxTipoEmissao_ = LxTipoEmissao.ToString();
			
					var tmpValue = dictValues.ContainsKey(strLxTipoEmissao_) ? dictValues[strLxTipoEmissao_] : string.Empty;
					if (tmpValue != _lxTipoEmissaoName)
						_lxTipoEmissaoName = tmpValue;
				}
				return _lxTipoEmissaoName;
			}
			set
			{
				_lxTipoEmissaoName = value;
			}
		}
		
		/// <summary>
		/// Supplies the LX_TIPO_EMISSAO dictionary for LxTipoEmissaoName.
		/// </summary>
		public Dictionary<string, string> GetLxTipoEmissaoValues()
		{
			return LX_TIPO_EMISSAO.GetValues();
		}
		#endregion

		#region Campos Extras

		#region Operações

		/// <summary>
		/// Adds the column mappings for the two STK_ROMANEIO_ITEM_RELACAO properties declared here
		/// to whatever the base class already maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base maps so earlier mappings are kept and this override only adds
			// entries.
			var tmpReturn = base.CreateMetaDataMaps();

			// Looks for an existing entry for the entity set by its qualified name so the new
			// property maps go to that entry rather than to a second one.
			var maps = tmpReturn.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO");
			// No entry for the entity set yet, so one is created with the entity type and set
			// name.
			if (maps == null)
			{
				// CheckExistence is false on the entry created here; an entry found above keeps
				// its own setting.
				maps = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(STK_ROMANEIO_ITEM_RELACAO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO"
				};
				// The new entry has to be added to the returned list, or the property maps added
				// below would not reach the caller.
				tmpReturn.Add(maps);
			}

			// Maps QtdeRomaneioItem to QTDE_ROMANEIO_ITEM as an updatable, non-key,
			// non-foreign-key column.
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName= "STK_ROMANEIO_ITEM_RELACAO" });

			// Maps IdRomaneioItemRelacao to ID_ROMANEIO_ITEM_RELACAO and marks it as the key,
			// which gives the mapping the key of the row.
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", Source = "IdRomaneioItemRelacao", Target = "ID_ROMANEIO_ITEM_RELACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName= "STK_ROMANEIO_ITEM_RELACAO" });

			// Returns the base list, which now includes the added or extended
			// STK_ROMANEIO_ITEM_RELACAO entry.
			return tmpReturn;
		}
		#endregion
		#endregion
	}
}
