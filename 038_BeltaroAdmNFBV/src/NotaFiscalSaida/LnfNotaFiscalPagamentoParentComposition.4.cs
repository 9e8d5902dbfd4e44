/*
 * Holds part of a partial entity that combines an outgoing invoice's money totals with card and
 * payment data for the LNF_NOTA_FISCAL_PAGAMENTO entity set. The amount properties all guard their
 * setters the same way: an equality check, then validation, then a changing notification, the
 * assignment and a changed notification. Their attributes drive data-contract and XML
 * serialization, generated display labels and ordering, and Beltaro FunctionalPoint and
 * publication metadata. CreateMetaDataMaps adds to the base class's metadata list so that payment
 * property names map to payment columns. Two string properties turn stored lookup codes into
 * display text, using dictionaries from the Domains classes that are fetched again on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalPagamentoParentComposition
        : Beltaro.Data.Entity
    {
        /// <summary>
        /// The FunctionalPoint argument is a semicolon-separated list of Key[value] settings. Here
        /// it gives a 15:2 precision and the standard N2 format, so 1234.5 would show as 1,234.50
        /// in an en-US culture. EdmKey and FilterDataKey both point at VALOR_DESCONTO_NF of
        /// LNF_NOTA_FISCAL_SAIDA, and the filter key prefixes that path with
        /// LNF_NOTA_FISCAL_PAGAMENTO.
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "(-) Desconto da Nota Fiscal", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
        public System.Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return _ValorDescontoNf;
            }
            set
            {
                // The lifted != on nullable decimals treats two nulls as equal and treats null
                // against any number as different. Decimal equality also ignores scale, so
                // assigning 1.00 over a stored 1.0 counts as no change: no validation runs, no
                // events fire, and the field keeps 1.0.
                if (_ValorDescontoNf != value)
                {
                    // Validation comes before both notifications and the write, so the backing
                    // field is only written after ValidateProperty has returned for the new value.
                    ValidateProperty("ValorDescontoNf", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the assignment. Anything reacting to either event therefore sees
                    // the value on the matching side of the update.
                    RaiseDataMemberChanging("ValorDescontoNf");
                    _ValorDescontoNf = value;
                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// Uses the same guarded setter as ValorDescontoNf. Its keys point at the VALOR_DESPESA
        /// column of LNF_NOTA_FISCAL_SAIDA, and the FunctionalPoint string marks it
        /// IsEditable[false] and IsNull[true].
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Despesa", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
        public System.Nullable<decimal> ValorDespesa
        {
            get
            {
                return _ValorDespesa;
            }
            set
            {
                // A null stored value against a null assignment compares equal here, so clearing
                // an already empty expense raises nothing.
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
        /// The freight amount follows the same setter pattern, and its metadata points at
        /// VALOR_FRETE of LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Frete", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete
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
        /// The aggregated tax amount is keyed to VALOR_IMPOSTO_AGREGADO of LNF_NOTA_FISCAL_SAIDA.
        /// Its Display Order value is 28.
        /// </summary>
        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Imposto Agregado", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        public System.Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                return _ValorImpostoAgregado;
            }
            set
            {
                if (_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// The insurance amount is keyed to VALOR_SEGURO of LNF_NOTA_FISCAL_SAIDA and is shown with
        /// N2, like the other SAIDA-backed amounts.
        /// </summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Seguro", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
        public System.Nullable<decimal> ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
            set
            {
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
        /// Unlike the SAIDA-backed amounts above, ValorTotal carries EdmKey "0" and
        /// FilterDataKey[0] instead of a column path. Its FunctionalPoint sets DefaultValue[0] and
        /// leaves DataFormatString empty, and Display Order is 0.
        /// </summary>
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// ValorTotalNf formats with a custom grouped pattern in DataFormatString instead of N2.
        /// Its keys point at VALOR_TOTAL_NF of LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "(=) Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public System.Nullable<decimal> ValorTotalNf
        {
            get
            {
                return _ValorTotalNf;
            }
            set
            {
                if (_ValorTotalNf != value)
                {
                    ValidateProperty("ValorTotalNf", value);
                    RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// ValorTotalProd is the only non-nullable amount here, and its DataMember sets IsRequired,
        /// so data-contract deserialization expects the member to be present. It also carries
        /// EdmKey "0", and its FunctionalPoint sets IsNull[false] with DefaultValue[0].
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorTotalProd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "(+) Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="0")]
        public decimal ValorTotalProd
        {
            get
            {
                return _ValorTotalProd;
            }
            set
            {
                // The field starts at 0, so a first assignment of 0 counts as no change and skips
                // validation and both events.
                if (_ValorTotalProd != value)
                {
                    ValidateProperty("ValorTotalProd", value);
                    RaiseDataMemberChanging("ValorTotalProd");
                    _ValorTotalProd = value;
                    RaiseDataMemberChanged("ValorTotalProd");
                }
            }
        }

        /// <summary>
        /// Lets the base class build its entries first, then finds or creates the entry for
        /// LNF_NOTA_FISCAL_PAGAMENTO and appends one property map per column. The list returned is
        /// the same instance the base call produced.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData EntityMap;

            // The base entries come first, so the lookup below can reuse an entry the base class
            // already created for this entity set.
            List<Beltaro.Data.EdmEntityMetaData> ListEntityMap = base.CreateMetaDataMaps();

            // FirstOrDefault yields the first entry whose QualifiedEntitySetName matches the full
            // string exactly, or null when the base list has none.
            EntityMap = ListEntityMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO").FirstOrDefault();
            if (EntityMap == null)
            {
                // A new entry binds the LNF_NOTA_FISCAL_PAGAMENTO type from
                // Beltaro.Administrativo.BM to the same qualified set name that the lookup
                // searched for, with CheckExistence set to false.
                EntityMap = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_PAGAMENTO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                };

                // Adding the new entry here means the returned list holds it, and a later search
                // by the same set name would find it.
                ListEntityMap.Add(EntityMap);
            }

                                // Each map pairs a Source property name on the entity with a
                                // Target column, and EdmKey is table.column. The adds run without
                                // checking for existing maps, so an entry that already carries
                                // these maps from the base list would end up with them twice.
                                EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO", Source = "ValorTroco", Target = "VALOR_TROCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO", Source = "ValorPagamento", Target = "VALOR_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO", Source = "DescMeioPagamento", Target = "DESC_MEIO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE", Source = "LxFormaPagamentoNfe", Target = "LX_FORMA_PAGAMENTO_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO", Source = "CnpjCredenciadoraCartao", Target = "CNPJ_CREDENCIADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO", Source = "NumeroAutorizacaoCartao", Target = "NUMERO_AUTORIZACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                                        // This is the only map with IsKey set:
                                                        // ID_LNF_NOTA_FISCAL_PAGAMENTO identifies the
                                                        // payment row. It also passes an empty
                                                        // TargetKeyName, as do the two foreign-key maps
                                                        // below.
                                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO", Source = "IdLnfNotaFiscalPagamento", Target = "ID_LNF_NOTA_FISCAL_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO", Source = "LxBandeiraOperadoraCartao", Target = "LX_BANDEIRA_OPERADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", Source = "LxTipoIntegracaoPagamentoCartao", Target = "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO" });
                                                        // The two IsFK maps live in the payment entry, but
                                                        // their QualifiedEntitySetName and
                                                        // RelationPropertyName name the related set,
                                                        // LNF_NOTA_FISCAL_SAIDA or LNF_NOTA_FISCAL_ENTRADA.
                                                        // Their EdmKey keeps the path that starts from the
                                                        // payment table.
                                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
                                        EntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });

            // Returns the base list with the payment entry present and its property maps appended.
            return ListEntityMap;
        }

            /// <summary>
            /// Returns the code-to-text dictionary straight from the Domains class. The name getter
            /// calls this on every read, and nothing is cached in this class.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> GetLxBandeiraOperadoraCartaoValues()
            {

                return Beltaro.Adm.NF.BV.Domains.LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
            }
            /// <summary>
            /// EdmKey is empty, so this display text has no column key, and Editable(false) keeps
            /// generated UI from editing it. Its FunctionalPoint declares a ComboBox object class.
            /// </summary>
            [DataMember(IsRequired = false, EmitDefaultValue = true)]
            [XmlAttribute()]
            [Editable(false)]
            [Display(Name = "Bandeira da Operadora de Cartão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
            public string LxBandeiraOperadoraCartaoName
            {
                get
                {
                    // When IsNull reports the code as absent, the stored name is reset to empty
                    // instead of keeping text from an earlier lookup.
                    if (LxBandeiraOperadoraCartao.IsNull())
                        _lxBandeiraOperadoraCartaoName = string.Empty;
                    else
                    {
                        // The code is looked up by its ToString text, so the domain dictionary's
                        // keys must use that same text form. For example, a code whose text is "3"
                        // with no "3" key gives an empty name.
                        string Value = LxBandeiraOperadoraCartao.ToString();
                        System.Collections.Generic.Dictionary<string, string> Values = GetLxBandeiraOperadoraCartaoValues();

                        string NewLxBandeiraOperadoraCartaoName = Values.ContainsKey(Value) ? Values[Value] : string.Empty;

                        // The comparison only decides whether to write. Either way the field ends
                        // equal to the fresh lookup result, so text put in through the setter is
                        // replaced on the next read.
                        if (NewLxBandeiraOperadoraCartaoName != _lxBandeiraOperadoraCartaoName)
                        _lxBandeiraOperadoraCartaoName = NewLxBandeiraOperadoraCartaoName;
                    }

                    return _lxBandeiraOperadoraCartaoName;
                }
                set
                {
                    // The setter stores text only and leaves LxBandeiraOperadoraCartao unchanged;
                    // the next read recomputes the name from that code.
                    _lxBandeiraOperadoraCartaoName = value;
                }
            }

            /// <summary>
            /// Passes through the LX_FORMA_PAGAMENTO_NFE domain dictionary, which is fetched again
            /// for each read of LxFormaPagamentoNfeName.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> GetLxFormaPagamentoNfeValues()
            {

                return Beltaro.Adm.NF.BV.Domains.LX_FORMA_PAGAMENTO_NFE.GetValues();
            }
            [DataMember(IsRequired = false, EmitDefaultValue = true)]
            [XmlAttribute()]
            [Editable(false)]
            [Display(Name = "Meio de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
            public string LxFormaPagamentoNfeName
            {
                get
                {
                    // This is the same lookup as LxBandeiraOperadoraCartaoName, driven by
                    // LxFormaPagamentoNfe: an absent code clears the stored name to empty.
                    if (LxFormaPagamentoNfe.IsNull())
                        _lxFormaPagamentoNfeName = string.Empty;
                    else
                    {
                        string Value = LxFormaPagamentoNfe.ToString();
                        System.Collections.Generic.Dictionary<string, string> Values = GetLxFormaPagamentoNfeValues();

                        // ContainsKey guards the indexer, so a code missing from the domain yields
                        // empty text instead of a KeyNotFoundException.
                        string NewLxFormaPagamentoNfeName = Values.ContainsKey(Value) ? Values[Value] : string.Empty;

                        // As in the other getter, both branches leave the field equal to the fresh
                        // lookup, so the returned text always follows the current code.
                        if (NewLxFormaPagamentoNfeName != _lxFormaPagamentoNfeName)
                        _lxFormaPagamentoNfeName = NewLxFormaPagamentoNfeName;
                    }

                    return _lxFormaPagamentoNfeName;
                }
                set
                {
                    // The stored text lasts only until the next read, which overwrites it from
                    // LxFormaPagamentoNfe.
                    _lxFormaPagamentoNfeName = value;
                }
            }

            /// <summary>
            /// Exposes the LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO domain dictionary directly from the
            /// Domains class, the same way the two other Get...Values methods do.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> GetLxTipoIntegracaoPagamentoCartaoValues()
            {

                return Beltaro.Adm.NF.BV.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
            }
}
}
