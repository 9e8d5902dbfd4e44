/*
 * Adds display labels, three nullable money fields and extra EDM mapping entries to the
 * StkRomaneioNotasRelacionadasParentComposition entity. Each of the eight ...Name properties turns
 * a stored code into text: it converts the code with ToString and looks it up in the dictionary
 * its paired Get...Values method returns from a domain type such as LX_FATOR_STK_MOV. A null code
 * or an unknown key gives an empty string. The ValorDespesa, ValorFrete and ValorSeguro setters
 * act only when the value really differs, and then validate, notify and write in a fixed order.
 * CreateMetaDataMaps extends the base class maps with the STK_ROMANEIO_ITEM_RELACAO entity set and
 * links its quantity and key columns to properties of this composition.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneioNotasRelacionadasParentComposition : Entity
    {
        #region Logical Rules

        /// <summary>
        /// Label for the LxFatorStkMovQtde code. The attributes mark it as not editable and
        /// serialize it under its own name. The getter rebuilds the backing field on every read, so
        /// a value assigned through the setter is replaced by the lookup result the next time the
        /// property is read.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxFatorStkMovQtdeName
        {
            get
            {
                // A null code returns an empty label straight away, and the domain dictionary is
                // not consulted.
                if (LxFatorStkMovQtde.IsNull())
                {
                    _lxFatorStkMovQtdeName = String.Empty;
                }
                else
                {
                    // The domain dictionary is keyed by strings, so the lookup only succeeds when
                    // the code's ToString text exactly matches a key.
                    string id = LxFatorStkMovQtde.ToString();
                    // The dictionary is fetched again on every read where the code is set, not
                    // kept on the instance.
                    var dic = GetLxFatorStkMovQtdeValues();
                    // An unknown code gives an empty label instead of throwing. For example, if
                    // the dictionary holds only the keys "1" and "2", a code of 3 produces ""
                    // here.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    // spd is never null at this point, so calling Equals on it cannot throw. A
                    // backing field that is still null compares unequal and receives the label.
                    // The field is written only when the label differs from the cached one.
                    if (!spd.Equals(_lxFatorStkMovQtdeName))
                        _lxFatorStkMovQtdeName = spd;
                }
                // The returned value is always the freshly resolved label or an empty string,
                // never an older assigned value.
                return _lxFatorStkMovQtdeName;
            }
            // Stores the value in the backing field only. The getter overwrites it on the next
            // read, so the setter mainly lets deserializers assign the member without failing.
            set { _lxFatorStkMovQtdeName = value; }
        }

        /// <summary>
        /// Returns the code-to-label dictionary for LxFatorStkMovQtde by delegating to
        /// LX_FATOR_STK_MOV.GetValues. The getter above depends on its string keys.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovQtdeValues()
        {
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// Label for the LxFatorStkMovValor code, resolved the same way as the quantity factor
        /// label: a null code gives an empty string, a known code gives its label, and an unknown
        /// code gives an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxFatorStkMovValorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxFatorStkMovValorName
        {
            get
            {
                // Clearing the cached label when the code is null prevents a label from an earlier
                // code from being returned.
                if (LxFatorStkMovValor.IsNull())
                {
                    _lxFatorStkMovValorName = String.Empty;
                }
                else
                {
                    string id = LxFatorStkMovValor.ToString();
                    var dic = GetLxFatorStkMovValorValues();
                    // A missing key falls back to an empty string rather than raising
                    // KeyNotFoundException.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    if (!spd.Equals(_lxFatorStkMovValorName))
                        _lxFatorStkMovValorName = spd;
                }
                return _lxFatorStkMovValorName;
            }
            // Anything assigned here lasts only until the getter recalculates from
            // LxFatorStkMovValor.
            set { _lxFatorStkMovValorName = value; }
        }

        /// <summary>
        /// Reads the same LX_FATOR_STK_MOV domain as the quantity factor, so both factor labels
        /// resolve codes against one table, and a change to that domain alters both.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// Label for the LxIndicadorPresenca code, looked up in the LX_INDICADOR_PRESENCA domain.
        /// Like the other labels, it is recalculated on each read and never throws for an unmatched
        /// code.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxIndicadorPresencaName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxIndicadorPresencaName
        {
            get
            {
                // Null check first, so ToString is only called on a code that is present.
                if (LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = String.Empty;
                }
                else
                {
                    string id = LxIndicadorPresenca.ToString();
                    var dic = GetLxIndicadorPresencaValues();
                    // The label comes from the domain entry whose key equals the code's text, or
                    // an empty string when no entry matches.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    if (!spd.Equals(_lxIndicadorPresencaName))
                        _lxIndicadorPresencaName = spd;
                }
                return _lxIndicadorPresencaName;
            }
            set { _lxIndicadorPresencaName = value; }
        }

        /// <summary>
        /// Supplies the LX_INDICADOR_PRESENCA code-to-label dictionary used by
        /// LxIndicadorPresencaName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Label for the LxModalidadeFrete code, resolved against the LX_MODALIDADE_FRETE domain.
        /// It is empty when the code is null or not listed.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxModalidadeFreteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Modalidade do Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxModalidadeFreteName
        {
            get
            {
                if (LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = String.Empty;
                }
                else
                {
                    string id = LxModalidadeFrete.ToString();
                    var dic = GetLxModalidadeFreteValues();
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    // The comparison only avoids rewriting the cached string. The value returned
                    // is the same either way.
                    if (!spd.Equals(_lxModalidadeFreteName))
                        _lxModalidadeFreteName = spd;
                }
                return _lxModalidadeFreteName;
            }
            set { _lxModalidadeFreteName = value; }
        }

        /// <summary>
        /// Supplies the LX_MODALIDADE_FRETE dictionary. Its string keys must match the ToString
        /// form of LxModalidadeFrete for a label to appear.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Label for the LxStatusDocumento code. Unlike the property name, the lookup table is the
        /// LX_STATUS_DOCUMENTO_ROMANEIO domain.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxStatusDocumentoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Situação do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxStatusDocumentoName
        {
            get
            {
                if (LxStatusDocumento.IsNull())
                {
                    _lxStatusDocumentoName = String.Empty;
                }
                else
                {
                    string id = LxStatusDocumento.ToString();
                    var dic = GetLxStatusDocumentoValues();
                    // An unlisted status resolves to an empty label, the same result as a null
                    // status.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    if (!spd.Equals(_lxStatusDocumentoName))
                        _lxStatusDocumentoName = spd;
                }
                return _lxStatusDocumentoName;
            }
            set { _lxStatusDocumentoName = value; }
        }

        /// <summary>
        /// Delegates to LX_STATUS_DOCUMENTO_ROMANEIO.GetValues. Pointing this at another domain
        /// changes which labels LxStatusDocumentoName shows.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusDocumentoValues()
        {
            return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Label for the LxStatusNfe code, looked up in the LX_STATUS_NFE domain with the same null
        /// and unknown-key handling as the other labels.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxStatusNfeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxStatusNfeName
        {
            get
            {
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = String.Empty;
                }
                else
                {
                    string id = LxStatusNfe.ToString();
                    var dic = GetLxStatusNfeValues();
                    // The lookup uses ContainsKey and then the indexer, so a missing code leads to
                    // the empty-string branch, not an exception.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    if (!spd.Equals(_lxStatusNfeName))
                        _lxStatusNfeName = spd;
                }
                return _lxStatusNfeName;
            }
            set { _lxStatusNfeName = value; }
        }

        /// <summary>
        /// Supplies the LX_STATUS_NFE dictionary read by LxStatusNfeName on each non-null access.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNfeValues()
        {
            return LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// Label for the LxStatusRomaneio code, resolved through the LX_STATUS_ROMANEIO domain and
        /// recalculated on every read.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxStatusRomaneioName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Considera Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxStatusRomaneioName
        {
            get
            {
                if (LxStatusRomaneio.IsNull())
                {
                    _lxStatusRomaneioName = String.Empty;
                }
                else
                {
                    string id = LxStatusRomaneio.ToString();
                    var dic = GetLxStatusRomaneioValues();
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    // The cached field only changes when the looked-up label differs from what it
                    // already holds.
                    if (!spd.Equals(_lxStatusRomaneioName))
                        _lxStatusRomaneioName = spd;
                }
                return _lxStatusRomaneioName;
            }
            set { _lxStatusRomaneioName = value; }
        }

        /// <summary>
        /// Delegates to LX_STATUS_ROMANEIO.GetValues for the LxStatusRomaneio code-to-label
        /// mapping.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Label for the LxTipoEmissao code from the LX_TIPO_EMISSAO domain. A null code yields an
        /// empty string, so callers never receive null from this getter once it has run.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name="LxTipoEmissaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = @"[0]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[false]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[ComboBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[1]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public string LxTipoEmissaoName
        {
            get
            {
                if (LxTipoEmissao.IsNull())
                {
                    _lxTipoEmissaoName = String.Empty;
                }
                else
                {
                    string id = LxTipoEmissao.ToString();
                    var dic = GetLxTipoEmissaoValues();
                    // An unknown emission type yields an empty string, the same result as a null
                    // one.
                    var spd = dic.ContainsKey(id) ? dic[id] : string.Empty;
                    if (!spd.Equals(_lxTipoEmissaoName))
                        _lxTipoEmissaoName = spd;
                }
                return _lxTipoEmissaoName;
            }
            set { _lxTipoEmissaoName = value; }
        }

        /// <summary>
        /// Supplies the LX_TIPO_EMISSAO dictionary for LxTipoEmissaoName. It is the last of the
        /// eight code-to-label lookups in this class.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            return LX_TIPO_EMISSAO.GetValues();
        }

        #endregion

        #region Functional Rules

        /// <summary>
        /// Nullable expense amount. The attributes declare 15:2 precision, N2 display and nulls
        /// allowed, and the EdmKey ties it to VALOR_DESPESA under
        /// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ValorDespesa", EmitDefaultValue=true) ]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Despesa", Description="", Order=18, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(Precision = @"[15:2]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[true]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[N2]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[NumericTextBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA]",
                         IsMeasure = @"[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA", LookUpInfo = "")]
        public Decimal? ValorDespesa
        { 
            get 
            {
                  return this._ValorDespesa;
            }
            set
            {
                // Decimal? inequality is lifted: null against null counts as equal and skips the
                // update, while null against 0 counts as different. Decimal equality ignores
                // scale, so assigning 10.50 over a stored 10.5 is treated as no change and raises
                // nothing.
                if (this._ValorDespesa != value)
                {
                    // Validation runs before any notification and before the write. If it throws,
                    // neither event has fired and the field still holds the old value.
                    this.ValidateProperty("ValorDespesa", value);
                    // Raised before the assignment, so handlers of the changing event still read
                    // the previous amount.
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    // Raised after the assignment, so handlers of the changed event see the new
                    // amount.
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            } 
        }

        /// <summary>
        /// Nullable freight amount, with the same 15:2 precision, N2 format and null allowance as
        /// ValorDespesa. It is mapped to VALOR_FRETE of STK_ROMANEIO_NF_LISTA.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ValorFrete", EmitDefaultValue=true) ]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Frete", Description="", Order=19, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(Precision = @"[15:2]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[true]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[N2]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[NumericTextBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.VALOR_FRETE]",
                         IsMeasure = @"[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE", LookUpInfo = "")]
        public Decimal? ValorFrete
        { 
            get 
            {
                  return this._ValorFrete;
            }
            set
            {
                // Nothing happens when the new value equals the current one, including null over
                // null, so repeated assignments of the same freight raise no events.
                if (this._ValorFrete != value)
                {
                    // Validation first, so a rejected value leaves the field and its listeners
                    // untouched.
                    this.ValidateProperty("ValorFrete", value);
                    // The event pair must surround the write in this order: changing, then
                    // assignment, then changed. Moving the assignment would give listeners the
                    // wrong value.
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            } 
        }

        /// <summary>
        /// Nullable insurance amount, mapped to VALOR_SEGURO of STK_ROMANEIO_NF_LISTA, with the
        /// same precision, format and null rules as the other two amounts.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ValorSeguro", EmitDefaultValue=true) ]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Seguro", Description="", Order=20, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(Precision = @"[15:2]",
                         IsEditable = "[true]",
                         CustomMediaTable = @"[]",
                         IsAutomaticSequency = @"[false]",
                         IsNull = @"[true]",
                         DomainName = @"[]",
                         KpiName = @"[]",
                         KpiRelatedAttribute = "[]",
                         DefaultValue = @"[]",
                         DataFormatString = @"[N2]",
                         OrderByOrientation = @"[Ascending]",
                         OrderBySequence = @"[-1]",
                         AggregationFunction = @"[None]",
                         ObjectClass = @"[NumericTextBox]",
                         ConnectedField = "[]",
                         Mask = "[]",
                         MaskType = "[]",
                         ExcludedAsFilter = "[true]",
                         FilterDataKey = "[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO]",
                         IsMeasure = @"[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO", LookUpInfo = "")]
        public Decimal? ValorSeguro
        { 
            get 
            {
                  return this._ValorSeguro;
            }
            set
            {
                // Changing the value from 5.00 to null counts as a change and runs the full
                // sequence. Going from null to null does not.
                if (this._ValorSeguro != value)
                {
                    // A throw here aborts the assignment before the changing notification, so no
                    // half-applied state is seen.
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    // Fired only after the field holds the new insurance value.
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            } 
        }

        #endregion
        #region Custom Maps

        /// <summary>
        /// Cria os mapeamento de entidades extras que serão inseridas no cominado EDM, quando for utilizado
        /// para filtrar informações desta composição etc.
        /// </summary>
        /// <returns>Lista de <see cref="EdmEntityMetaData"/></returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
                // Starts from the list built by the base class, so the entries added here sit
                // alongside the inherited maps rather than replacing them.
                var entityMaps = base.CreateMetaDataMaps();
                // Searches for an existing map of the STK_ROMANEIO_ITEM_RELACAO entity set by its
                // qualified name. If several match, only the first one receives the property
                // entries below.
                var stkromaneioitemrelacaoMap = entityMaps.Where (e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO").FirstOrDefault();
            // When no such map exists, one is created and added, so the property entries always
            // have a map to go into.
            if (stkromaneioitemrelacaoMap == null)
            {
                // The new map uses CheckExistence false and the STK_ROMANEIO_ITEM_RELACAO type.
                // Its set name repeats the string used in the search, so later lookups by that
                // name find this same map.
                stkromaneioitemrelacaoMap = 
                new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(STK_ROMANEIO_ITEM_RELACAO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO"
                };
               // Registering the new map in the list is what makes it part of the returned result.
               entityMaps.Add(stkromaneioitemrelacaoMap);
            }
            // Maps the composition's QtdeRomaneioItem property onto QTDE_ROMANEIO_ITEM as an
            // updatable, non-key, non-foreign-key field. It is appended to whatever PropertiesMap
            // already holds, with no check for an existing entry with the same EdmKey.
            stkromaneioitemrelacaoMap.PropertiesMap.Add(
            new EdmEntityPropertydMap
          {
               EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM",
               Source = "QtdeRomaneioItem",
               Target = "QTDE_ROMANEIO_ITEM",
               NoUpdatable = false,
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = @"BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = @"STK_ROMANEIO_ITEM_RELACAO"
            }
            );
            // Maps IdRomaneioItemRelacao onto ID_ROMANEIO_ITEM_RELACAO and flags it with IsKey
            // true, the only one of the two entries added here that is marked as the key.
            stkromaneioitemrelacaoMap.PropertiesMap.Add(
            new EdmEntityPropertydMap
          {
               EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO",
               Source = "IdRomaneioItemRelacao",
               Target = "ID_ROMANEIO_ITEM_RELACAO",
               TargetKeyName = "",
               NoUpdatable = false,
               IsKey = true,
               IsFK = false,
               QualifiedEntitySetName = @"BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = @"STK_ROMANEIO_ITEM_RELACAO"
            }
            );
            // Returns the same list the base call produced, now holding the relation map and its
            // two added property entries.
            return entityMaps;
        }

        #endregion
    }
}
