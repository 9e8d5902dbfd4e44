/*
 * Adds to the partial entity for LNF_NOTA_FISCAL_SAIDA_PARCELA a set of decimal totals, display
 * names for coded fields, and the map from properties to database columns. Each decimal setter
 * runs validation, a changing notification, the store and a changed notification, in that order,
 * and skips all four when the value is unchanged. CreateMetaDataMaps takes the list built by the
 * base class and adds column maps for two entity sets, the installment and its invoice, linked
 * through the invoice id. Each *Name property turns a stored code into a label by looking up its
 * string form in the dictionary returned by the matching Get*Values method.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Classe que controla as regras de negócio da tabela LNF_NOTA_FISCAL_SAIDA_PARCELA
    /// </summary>
    public partial class LnfNotaFiscalSaidaParcelaParentComposition : Entity
    {
        /// <summary>
        /// Nullable total whose EdmKey points at LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO. Its
        /// FilterDataKey reaches the same column through the invoice (FATURA) path. It is not among
        /// the property maps added by CreateMetaDataMaps below.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        [Editable(true)]
        [Display(Name = @"Imposto Agregado", Description = @"", Order= 28, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        public Nullable<decimal> ValorImpostoAgregado
        {
            // Returns the backing field as stored. Null is a valid state, because the column
            // allows nulls (IsNull[true]).
            get { return this._ValorImpostoAgregado; }

            set
            {
                // Lifted comparison on decimal?. Setting null over null, or 5.00m over 5m,
                // compares equal, so nothing is validated, raised or stored. Setting 5m over null
                // compares unequal, so the full sequence runs.
                if (this._ValorImpostoAgregado != value)
                {
                    // Validation runs before anything changes. If it throws, the changing event is
                    // never raised and the field keeps its old value.
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    // The changing notification goes out while the field still holds the old
                    // value. Only after the store does the changed notification follow, so
                    // listeners see the two states in that order.
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// Insurance amount tied to LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO. It uses the same compare,
        /// validate, notify and store sequence as ValorImpostoAgregado.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
        [Editable(true)]
        [Display(Name = @"Seguro", Description = @"", Order= 30, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_SEGURO];IsMeasure[false]")]
        public Nullable<decimal> ValorSeguro
        {
            get { return this._ValorSeguro; }

            set
            {
                // As with the other decimal? properties, null to null and equal amounts that
                // differ only in scale are treated as no change.
                if (this._ValorSeguro != value)
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// Unlike the totals around it, this property carries EdmKey "0", FilterDataKey[0] and
        /// DefaultValue[0] instead of a column path. It is not among the property maps built below.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [Editable(true)]
        [Display(Name = @"Valor Total", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<decimal> ValorTotal
        {
            get { return this._ValorTotal; }

            set
            {
                // The guard keeps repeated assignments of the same total from raising change
                // events again.
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// Invoice grand total mapped to LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF. Its FunctionalPoint
        /// gives a digit-grouping pattern as DataFormatString, where the neighbouring totals use
        /// N2.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        [Editable(true)]
        [Display(Name = @"(=) Total da Nota Fiscal", Description = @"", Order= 31, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_TOTAL_NF];IsMeasure[false]")]
        public Nullable<decimal> ValorTotalNf
        {
            get { return this._ValorTotalNf; }

            set
            {
                // The lifted inequality means a change from a number to null is a real change and
                // runs the full setter sequence.
                if (this._ValorTotalNf != value)
                {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// The only non-nullable decimal here. DataMember marks it IsRequired and FunctionalPoint
        /// marks it IsNull[false], so it always holds a number, 0m until assigned.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [Editable(true)]
        [Display(Name = @"(+) Valor Total dos Produtos", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal ValorTotalProd
        {
            get { return this._ValorTotalProd; }

            set
            {
                // Plain decimal comparison with no null case. Assigning 0m to a fresh instance is
                // ignored, because the field already starts at 0m.
                if (this._ValorTotalProd != value)
                {
                    this.ValidateProperty("ValorTotalProd", value);
                    this.RaiseDataMemberChanging("ValorTotalProd");
                    this._ValorTotalProd = value;
                    this.RaiseDataMemberChanged("ValorTotalProd");
                }
            }
        }

        /// <summary>
        /// Appends to the base class's metadata two entries: the installment entity set with its
        /// own columns, and the invoice entity set it points to. The result is the same list
        /// instance received from base.CreateMetaDataMaps, with these maps added.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place rather than copied, so any entries the base class
            // created are kept.
            List<EdmEntityMetaData> parentMetaDataList = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry with this set name when several exist, and
            // returns null when none does.
            EdmEntityMetaData entityMetaData = parentMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA").FirstOrDefault();
            // When the base class gave no entry for the installment set, one is created with
            // CheckExistence false and the BM entity type. It is added to the list, so the maps
            // that follow have a target either way.
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData()
                {
CheckExistence = false,
EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_PARCELA),
QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA"};
                parentMetaDataList.Add(entityMetaData);
            }
            // IdParcela is the single key column of the installment set, marked IsKey true and
            // IsFK false.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_PARCELA",
                Source = "IdParcela",
                Target = "ID_PARCELA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            // Plain data columns come next. Each pairs a Source property name with a Target
            // column, and each is marked NoUpdatable false, so it is neither key nor foreign key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.COD_PARCELA",
                Source = "CodParcela",
                Target = "COD_PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_PARCELA",
                Source = "ValorParcela",
                Target = "VALOR_PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            // The two date columns, due date and discount-payment date, are mapped in exactly the
            // same way as the value columns.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_VENCIMENTO",
                Source = "DataVencimento",
                Target = "DATA_VENCIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_PAGTO_DESCONTO",
                Source = "DataPagtoDesconto",
                Target = "DATA_PAGTO_DESCONTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_DESCONTO_DATA",
                Source = "ValorDescontoData",
                Target = "VALOR_DESCONTO_DATA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_PARCELA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_PARCELA"
            });
            // IdNotaFiscalFatura is stored on the installment row but declared IsFK. Its
            // QualifiedEntitySetName and RelationPropertyName name the invoice set, and that is
            // how the installment links to its invoice.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.ID_NOTA_FISCAL_FATURA",
                Source = "IdNotaFiscalFatura",
                Target = "ID_NOTA_FISCAL_FATURA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_FATURA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_FATURA"
            });
            // The variable is reused for the invoice set. From here on, every map goes to that
            // entry, not the installment one.
            entityMetaData = parentMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_FATURA").FirstOrDefault();
            // Same find-or-create step as for the installment set, this time with the
            // LNF_NOTA_FISCAL_SAIDA_FATURA entity type.
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData()
                {
CheckExistence = false,
EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_FATURA),
QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_FATURA"};
                parentMetaDataList.Add(entityMetaData);
            }
            // NumeroFatura is read from the invoice set, and its EdmKey carries the full path from
            // the installment.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.NUMERO_FATURA",
                Source = "NumeroFatura",
                Target = "NUMERO_FATURA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_FATURA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_FATURA"
            });
            // This EdmKey is the same as the installment's foreign-key map. Here it is the invoice
            // set's key (IsKey true), so the two maps form the two ends of the
            // installment-to-invoice link.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.ID_NOTA_FISCAL_FATURA",
                Source = "IdNotaFiscalFatura",
                Target = "ID_NOTA_FISCAL_FATURA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA_FATURA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA_FATURA"
            });
            // The invoice in turn points to LNF_NOTA_FISCAL_SAIDA through IdNotaFiscalSaida, which
            // gives a three-level path in the EdmKey.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                Source = "IdNotaFiscalSaida",
                Target = "ID_NOTA_FISCAL_SAIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });
            // The maps are appended with Add and never merged. Running this again on a list that
            // already holds them would add every map a second time.
            return parentMetaDataList;
        }

        /// <summary>
        /// Gives the code-to-label dictionary from LX_FINALIDADE_EMISSAO_NF. It is fetched again on
        /// every read of LxFinalidadeEmissaoNfName.
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        /// <summary>
        /// Computed label with an empty EdmKey, so it is not tied to a column. It is shown as a
        /// ComboBox.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = @"Finalidade de Emissão", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxFinalidadeEmissaoNfName 
        {    //Field Name: LxFinalidadeEmissaoNfName
            get
            {
                // An empty label is stored and returned whenever ObjectExtension.IsNull reports
                // the code as null, so the dictionary is never consulted in that case.
                if (ObjectExtension.IsNull(this.LxFinalidadeEmissaoNf))
                {
                    this._lxFinalidadeEmissaoNfName = string.Empty;
                }
                else
                {
                    // The code is compared to the dictionary keys by its ToString form. Whatever
                    // that yields, for example "2", must match a key exactly.
                    string valueAsString = this.LxFinalidadeEmissaoNf.ToString();
                    Dictionary<string, string> domain = this.GetLxFinalidadeEmissaoNfValues();
                    // A code with no matching key gives an empty string instead of throwing.
                    // Looking up "9" when only "1" and "2" are keys returns "".
                    string domainValue = domain.ContainsKey(valueAsString) ? domain[valueAsString] : string.Empty;
                    // Whether the assignment happens or not, the field ends up equal to
                    // domainValue. Every read therefore leaves the field holding the label derived
                    // from the current code.
                    if (domainValue != this._lxFinalidadeEmissaoNfName) this._lxFinalidadeEmissaoNfName = domainValue;
                }
                return this._lxFinalidadeEmissaoNfName;
            }
            set
            {
                // The stored value holds only until the next read, because the getter recomputes
                // the label from LxFinalidadeEmissaoNf in both branches and overwrites it.
                this._lxFinalidadeEmissaoNfName = value;
            }
        }

        /// <summary>
        /// Gives the LX_INDICADOR_FORMA_PGTO dictionary used by LxIndicadorFormaPgtoName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return LX_INDICADOR_FORMA_PGTO.GetValues();
        }

        /// <summary>
        /// Payment-form label, built the same way as LxFinalidadeEmissaoNfName: null code gives "",
        /// a code missing from the dictionary gives "", otherwise the mapped label.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = @"Lx Indicador Forma Pgto", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorFormaPgtoName 
        {    //Field Name: LxIndicadorFormaPgtoName
            get
            {
                // The null check comes before ToString, so a null code is never converted to text.
                if (ObjectExtension.IsNull(this.LxIndicadorFormaPgto))
                {
                    this._lxIndicadorFormaPgtoName = string.Empty;
                }
                else
                {
                    string valueAsString = this.LxIndicadorFormaPgto.ToString();
                    Dictionary<string, string> domain = this.GetLxIndicadorFormaPgtoValues();
                    string domainValue = domain.ContainsKey(valueAsString) ? domain[valueAsString] : string.Empty;
                    // Keeps the field in step with the current code, so it always holds the
                    // derived label when this getter returns.
                    if (domainValue != this._lxIndicadorFormaPgtoName) this._lxIndicadorFormaPgtoName = domainValue;
                }
                return this._lxIndicadorFormaPgtoName;
            }
            set
            {
                // A value written here is replaced the next time the getter runs.
                this._lxIndicadorFormaPgtoName = value;
            }
        }

        /// <summary>
        /// Gives the LX_INDICADOR_INTERMEDIADOR dictionary used by LxIndicadorIntermediadorName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            return LX_INDICADOR_INTERMEDIADOR.GetValues();
        }

        /// <summary>
        /// Label for the intermediary indicator, resolved by the same lookup: the code's string
        /// form is checked as a key, and an empty label is returned when it is null or missing.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = @"Indicador Intermediador", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorIntermediadorName 
        {    //Field Name: LxIndicadorIntermediadorName
            get
            {
                if (ObjectExtension.IsNull(this.LxIndicadorIntermediador))
                {
                    this._lxIndicadorIntermediadorName = string.Empty;
                }
                else
                {
                    string valueAsString = this.LxIndicadorIntermediador.ToString();
                    Dictionary<string, string> domain = this.GetLxIndicadorIntermediadorValues();
                    // ContainsKey is checked first, so an unknown code gives an empty label rather
                    // than a KeyNotFoundException.
                    string domainValue = domain.ContainsKey(valueAsString) ? domain[valueAsString] : string.Empty;
                    if (domainValue != this._lxIndicadorIntermediadorName) this._lxIndicadorIntermediadorName = domainValue;
                }
                return this._lxIndicadorIntermediadorName;
            }
            set
            {
                this._lxIndicadorIntermediadorName = value;
            }
        }

        /// <summary>
        /// Gives the LX_INDICADOR_PRESENCA dictionary used by LxIndicadorPresencaName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Presence-indicator label. It follows the same null, missing-key and found cases as the
        /// other *Name properties.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = @"Indicador de Presença", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorPresencaName 
        {    //Field Name: LxIndicadorPresencaName
            get
            {
                if (ObjectExtension.IsNull(this.LxIndicadorPresenca))
                {
                    this._lxIndicadorPresencaName = string.Empty;
                }
                else
                {
                    string valueAsString = this.LxIndicadorPresenca.ToString();
                    Dictionary<string, string> domain = this.GetLxIndicadorPresencaValues();
                    string domainValue = domain.ContainsKey(valueAsString) ? domain[valueAsString] : string.Empty;
                    // Afterwards the field matches the label for the current LxIndicadorPresenca
                    // value, so the setter's last value is replaced.
                    if (domainValue != this._lxIndicadorPresencaName) this._lxIndicadorPresencaName = domainValue;
                }
                return this._lxIndicadorPresencaName;
            }
            set
            {
                this._lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Gives the LX_MODALIDADE_FRETE dictionary used by LxModalidadeFreteName.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Freight-mode label, built by the same lookup. The dictionary is fetched again on each
        /// read, so the label follows whatever GetValues returns at that moment.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = @"Modalidade de Frete", Description = @"", Order= 0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxModalidadeFreteName 
        {    //Field Name: LxModalidadeFreteName
            get
            {
                if (ObjectExtension.IsNull(this.LxModalidadeFrete))
                {
                    this._lxModalidadeFreteName = string.Empty;
                }
                else
                {
                    string valueAsString = this.LxModalidadeFrete.ToString();
                    Dictionary<string, string> domain = this.GetLxModalidadeFreteValues();
                    string domainValue = domain.ContainsKey(valueAsString) ? domain[valueAsString] : string.Empty;
                    // When the code's string form is not a key, this stores "" even if the setter
                    // had written a label before.
                    if (domainValue != this._lxModalidadeFreteName) this._lxModalidadeFreteName = domainValue;
                }
                return this._lxModalidadeFreteName;
            }
            set
            {
                this._lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Gives the LX_ORIGEM_NF dictionary in the same shape the *Name getters above consult,
        /// with codes as string keys and labels as values.
        /// </summary>
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
            return LX_ORIGEM_NF.GetValues();
        }
    }
}
