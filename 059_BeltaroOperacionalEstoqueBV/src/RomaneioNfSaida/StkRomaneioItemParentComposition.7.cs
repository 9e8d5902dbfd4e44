/*
 * Holds fourteen flat properties of the romaneio item entity. Most copy values from the parent
 * romaneio and the records linked to it, such as the branch address, store and destination codes,
 * payment condition and carrier. ValorRomaneioItem maps to the item row itself, and CodSkuAdd
 * names no table path. Each getter returns its backing field unchanged. Each setter compares the
 * incoming value with the stored one and, only on a difference, calls ValidateProperty, raises
 * RaiseDataMemberChanging, assigns, and raises RaiseDataMemberChanged. The attributes give each
 * property a serialization name, an XML attribute form and a metadata key naming the path to its
 * source column.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// A concrete class that represents the entity Item do Romaneio.
    /// </summary>
    public partial class StkRomaneioItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Gets or sets a value for Valor do Produto.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorRomaneioItem",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Total", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public System.Nullable<decimal> ValorRomaneioItem
        {
            // Returns the stored nullable decimal as is. Null means no value was loaded or set,
            // and the getter does not turn it into zero.
            get
            {
                return this._ValorRomaneioItem;
            }
            set
            {
                // Checks both the value and whether one is present, because GetValueOrDefault
                // alone maps null to 0. Old null and new 0m give 0 == 0, but HasValue differs
                // (false against true), so the change still goes through. Old 5.00m and new 5.0m
                // compare equal as decimals, so the setter exits and the field keeps its old
                // scale.
                if ((this._ValorRomaneioItem.GetValueOrDefault() != value.GetValueOrDefault() || this._ValorRomaneioItem.HasValue != value.HasValue))
                {
                    // Runs before any notification or assignment. If validation throws, the field
                    // keeps its previous value and neither change notification is raised.
                    this.ValidateProperty("ValorRomaneioItem", value);
                  // Raised while the field still holds the old value, so anything reacting to this
                  // notification reads the value being replaced.
                  this.RaiseDataMemberChanging("ValorRomaneioItem");
                    // This is the setter's only write to the backing field. Code that writes the
                    // field directly skips validation and both notifications.
                    this._ValorRomaneioItem = value;
                  // Raised only after the assignment, so a handler that reads the property through
                  // the getter sees the new value.
                  this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Bairro do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Bairro",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Bairro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO")]
        public string Bairro
        {
            // Returns the stored text. Its metadata key ends at the BAIRRO column reached through
            // STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ, not at a column of the item row.
            get
            {
                return this._Bairro;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive. "Centro" replacing
                // "centro" counts as a change, and so does null replacing "Centro". Each such case
                // raises both notifications.
                if ((this._Bairro != value))
                {
                    // The name literal passed here and to both notifications must match the
                    // property name. Renaming the property without changing these literals leaves
                    // validation and notifications reporting the old name.
                    this.ValidateProperty("Bairro", value);
                  this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                  this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Buscar Cliente Loja do Romaneio Item.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BuscarClienteLoja",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Buscar Cliente de Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ != null ? true : false")]
        public System.Nullable<bool> BuscarClienteLoja
        {
            // Returns the stored flag, with null kept distinct from false. Its metadata key is a
            // null test on STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ rather than a
            // column, so a loaded value is true only when that id is present. The FunctionalPoint
            // default is false.
            get
            {
                return this._BuscarClienteLoja;
            }
            set
            {
                // Uses the same presence-aware test as ValorRomaneioItem. Old null and new false
                // both give false from GetValueOrDefault, but HasValue differs, so null to false
                // is a change. False to false is not, and nothing is raised.
                if ((this._BuscarClienteLoja.GetValueOrDefault() != value.GetValueOrDefault() || this._BuscarClienteLoja.HasValue != value.HasValue))
                {
                    // Validation sees the incoming nullable value, which may be null, before the
                    // flag is stored.
                    this.ValidateProperty("BuscarClienteLoja", value);
                  this.RaiseDataMemberChanging("BuscarClienteLoja");
                    this._BuscarClienteLoja = value;
                  // Raised after the flag is stored. A null-to-false or false-to-true transition
                  // produces exactly one changing and one changed notification.
                  this.RaiseDataMemberChanged("BuscarClienteLoja");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Cep do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Cep",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CEP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(9)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP")]
        public string Cep
        {
            // Returns the stored text. Its declared length is 9, and the setter stores whatever
            // string it receives without trimming or reformatting it.
            get
            {
                return this._Cep;
            }
            set
            {
                // Values that differ only in formatting, such as "01001-000" and "01001000", fail
                // this equality and are treated as a change that is validated and raised.
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);
                  this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                  this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Cidade do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Cidade",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO")]
        public string Cidade
        {
            // The metadata names MUNICIPIO as the source column, on the same path as Bairro and
            // Cep, while the property and serialized name is Cidade. Renaming either side changes
            // what serializers or metadata-driven queries see.
            get
            {
                return this._Cidade;
            }
            set
            {
                // A repeated assignment of the same city string is ignored here, so re-setting an
                // unchanged value never triggers validation or notifications.
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);
                  this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                  this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for CNPJ do Intermediador/Marketplace do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CnpjIntermediador",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CNPJ\u202Fdo Intermediador/Marketplace", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(14)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador
        {
            // Serialized as the XML attribute CnpjIntermediador, with a declared length of 14. The
            // metadata marks it as a lookup field sourced from CNPJ_INTERMEDIADOR through
            // STK_ROMANEIO_NF_LISTA and TBC_INTERMEDIADOR_TRANSACAO.
            get
            {
                return this._CnpjIntermediador;
            }
            set
            {
                // The setter does no digit or length normalization. A value with separators
                // differs from the same digits without them and is stored as given.
                if ((this._CnpjIntermediador != value))
                {
                    this.ValidateProperty("CnpjIntermediador", value);
                  this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                  this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código da Condição de Pagamento do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoCondPagto",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Cond. Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            // Returns the stored payment-condition code. Its metadata path runs through
            // STK_ROMANEIO_NF_LISTA to LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO, and its declared
            // length is 10.
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // Assigning null over an existing code counts as a change. Validation, both
                // notifications and the assignment then run, leaving the field null.
                if ((this._CodigoCondPagto != value))
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                  this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                  this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código do Destinatário do Romaneio Nf.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoCrmPfj",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Destinatário (Loja)", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ")]
        public string CodigoCrmPfj
        {
            // Two properties carry the summary "Código do Destinatário". This one reads CODIGO_PFJ
            // through CRM_PFJ, while CodigoPfj reads it through TBC_PFJ. They use separate fields,
            // so setting one leaves the other untouched.
            get
            {
                return this._CodigoCrmPfj;
            }
            set
            {
                // Only a real difference goes on to validation. Assigning the same code that was
                // loaded from CRM_PFJ leaves the entity's notification state unchanged.
                if ((this._CodigoCrmPfj != value))
                {
                    this.ValidateProperty("CodigoCrmPfj", value);
                  this.RaiseDataMemberChanging("CodigoCrmPfj");
                    this._CodigoCrmPfj = value;
                  this.RaiseDataMemberChanged("CodigoCrmPfj");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Codigo da Filial do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoFilial",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // Returns the branch code. The metadata reaches TBC_FILIAL directly from STK_ROMANEIO,
            // not through the store link that Bairro, Cep and Cidade use, so the two sources can
            // differ for one item.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Unlike the metadata, which marks this field as not editable, the setter itself
                // places no restriction. Any caller can assign it, and the normal
                // validate-and-notify path runs.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                  this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                  this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código do Destinatário do Romaneio Nf.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoPfj",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Destinatário", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfj
        {
            // Returns the recipient code held in its own field. The metadata path goes through
            // STK_ROMANEIO_NF_LISTA.TBC_PFJ, with a declared length of 18, shorter than the 20
            // declared for CodigoCrmPfj.
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                // The comparison is exact. A code padded with trailing spaces differs from the
                // trimmed code and is applied as a change.
                if ((this._CodigoPfj != value))
                {
                    this.ValidateProperty("CodigoPfj", value);
                  this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                  this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for CodigoTransportadora do Romaneio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoTransportadora",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Transportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
        public string CodigoTransportadora
        {
            // Returns the carrier code. Its metadata source is
            // TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA, reached through the romaneio's
            // STK_ROMANEIO_NF_LISTA link.
            get
            {
                return this._CodigoTransportadora;
            }
            set
            {
                // Each setter in this class repeats this guard independently. Changing the carrier
                // code triggers nothing for the other properties.
                if ((this._CodigoTransportadora != value))
                {
                    // Validation happens before the changing notification, so a rejected carrier
                    // code produces no notification at all.
                    this.ValidateProperty("CodigoTransportadora", value);
                  this.RaiseDataMemberChanging("CodigoTransportadora");
                    this._CodigoTransportadora = value;
                  this.RaiseDataMemberChanged("CodigoTransportadora");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código da Loja.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodLoja",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            // CodLoja and CodLojaDestino both read a COD_LOJA column, one through LJV_LOJA and the
            // other through LJV_LOJA1. They are two distinct links from the romaneio and two
            // distinct fields here.
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Setting CodLoja does not update Bairro, Cep or Cidade, even though their
                // metadata paths pass through the same LJV_LOJA link. Each property changes only
                // its own field.
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                  this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                  this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código da Loja de Destino.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodLojaDestino",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Loja de Destino", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA1.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="STK_ROMANEIO.LJV_LOJA1.COD_LOJA")]
        public string CodLojaDestino
        {
            // Returns the destination store code, sourced per its metadata from
            // LJV_LOJA1.COD_LOJA. It is kept separate from CodLoja, and both can hold the same
            // code.
            get
            {
                return this._CodLojaDestino;
            }
            set
            {
                // A change from one destination code to another raises notifications under the
                // name CodLojaDestino only, never under CodLoja.
                if ((this._CodLojaDestino != value))
                {
                    this.ValidateProperty("CodLojaDestino", value);
                  this.RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                  this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for Código Sku ou Código de Barras (chamado pelo Refactoring).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodSkuAdd",
                                                          EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código de Barras / Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"\"")]
        public string CodSkuAdd
        {
            // Unlike the other properties, its metadata names no table path, and its
            // FunctionalPoint precision has no scale part. The value exists only as whatever the
            // setter last stored.
            get
            {
                return this._CodSkuAdd;
            }
            set
            {
                // The text is compared as entered, so a barcode and an SKU for the same product
                // are different strings and each assignment between them counts as a change.
                if ((this._CodSkuAdd != value))
                {
                    // Validation receives the raw entered code before it is stored. The setter
                    // does not distinguish between barcode and SKU input.
                    this.ValidateProperty("CodSkuAdd", value);
                  this.RaiseDataMemberChanging("CodSkuAdd");
                    this._CodSkuAdd = value;
                  // Raised after the code is stored. A handler reacting to this notification can
                  // read the new code through the getter.
                  this.RaiseDataMemberChanged("CodSkuAdd");
                }
            }
        }
    }
}
