/*
 * Defines part of an entity for a fiscal-observation row under an outgoing invoice item, carrying
 * header values reached through parent tables, a metadata map for persistence and display names
 * for coded fields. Each scalar property setter does nothing when the new value equals the stored
 * one; otherwise it validates, raises a changing notification, writes the backing field and raises
 * a changed notification. CreateMetaDataMaps extends the base class's list with this row's column
 * mappings. Each "Name" property turns a code into its label by looking up the dictionary from the
 * matching Get...Values method on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{

    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Entity
    {
        /// <summary>
        /// Required text of at most 10 characters; its publication key reaches from the outgoing
        /// invoice to the document-type table.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Tipo Documento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                // String != compares by value, so assigning the same text again raises no events.
                // Null and empty are different values, so changing null to "" still runs the full
                // sequence.
                if (_SiglaDocumentoTipo != value)
                {
                    // Validation sees the incoming value before the changing notification and
                    // before the field is written. The changed notification comes after the write,
                    // so its listeners read the new value.
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 10 characters; its publication key runs from the outgoing
        /// invoice through the federation-unit table.
        /// </summary>
        [DataMember(Name = "SiglaUfEmbarque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UF de Embarque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfEmbarque
        {
            get { return _SiglaUfEmbarque; }
            set
            {
                if (_SiglaUfEmbarque != value)
                {
                    ValidateProperty("SiglaUfEmbarque", value);
                    RaiseDataMemberChanging("SiglaUfEmbarque");
                    _SiglaUfEmbarque = value;
                    RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }

        [DataMember(Name = "UfEmiss", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        public string UfEmiss
        {
            get { return _UfEmiss; }
            set
            {
                if (_UfEmiss != value)
                {
                    ValidateProperty("UfEmiss", value);
                    RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 2 characters, mapped straight to a column of the outgoing
        /// invoice table rather than through a lookup table.
        /// </summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UF ", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            get { return _UfPlacaVeiculo; }
            set
            {
                if (_UfPlacaVeiculo != value)
                {
                    ValidateProperty("UfPlacaVeiculo", value);
                    RaiseDataMemberChanging("UfPlacaVeiculo");
                    _UfPlacaVeiculo = value;
                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Optional amount with precision 15:2, formatted with the grouped pattern in
        /// DataFormatString.
        /// </summary>
        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "(=) Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public Nullable<decimal> ValorTotalNf
        {
            get { return _ValorTotalNf; }
            set
            {
                // The static Equals treats two nulls as equal, so clearing an already-null total
                // raises nothing. Decimal equality is numeric, so replacing 10.5m with 10.50m is
                // also skipped.
                if (!Equals(_ValorTotalNf, value))
                {
                    ValidateProperty("ValorTotalNf", value);
                    RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// Required, non-nullable amount with default 0. Unlike the other properties, its
        /// publication and filter keys are the literal "0" rather than a column path.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorTotalProd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "(+) Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalProd
        {
            get { return _ValorTotalProd; }
            set
            {
                // Decimal != compares numeric value, so 1.0m and 1.00m count as equal and raise no
                // events.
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
        /// Starts from the base class's list and makes sure it holds an entry for this row's entity
        /// set, then appends this class's six property mappings to that entry and returns the same
        /// list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            var map = base.CreateMetaDataMaps();

            // Entries are matched by qualified entity-set name. FirstOrDefault yields null when
            // the base list has no entry for this set, which leads to creating one.
            metaData = map.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT").FirstOrDefault();
            if (metaData == null)
            {
                // The new entry is created with CheckExistence = false and bound to the
                // LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT type before it is added to the list.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"
                };
                map.Add(metaData);
             }

            // Each mapping pairs a Source property name on this object with a Target column name.
            // The first four are plain updatable columns, neither key nor foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO", Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO", Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA", Source = "IndicaNotaFiscalItemSaida", Target = "INDICA_NOTA_FISCAL_ITEM_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            // The only mapping flagged IsKey, with an empty TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", Source = "IdNotaFiscalItemObsFiscoCont", Target = "ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            // The only mapping flagged IsFK. It is stored in this row's entry, but its
            // QualifiedEntitySetName and RelationPropertyName name the parent item-saida set,
            // which ties the row to its item.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });
            return map;
        }

        /// <summary>
        /// Returns the code-to-label dictionary that LxTipoObsFiscoContName searches with the
        /// code's ToString() text.
        /// </summary>
        public Dictionary<string, string> GetLxTipoObsFiscoContValues()
        {
            return LX_TIPO_OBS_FISCO_CONT.GetValues();
        }

        /// <summary>
        /// Read-only for editing (Editable(false)) and shown as a combo box. Its value is derived
        /// from LxTipoObsFiscoCont rather than persisted, as its empty EdmKey shows.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoObsFiscoContName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo Observação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoObsFiscoContName
        {
            get
            {
                // When IsNull() reports no code, the cached label is reset to empty, so a label
                // stored earlier never outlives its code.
                if (LxTipoObsFiscoCont.IsNull())
                {
                    _lxTipoObsFiscoContName = string.Empty;
                }
                else
                {
                    // The code's ToString() text is the dictionary key, so a key must match that
                    // text exactly.
                    string domainKey = this.LxTipoObsFiscoCont.ToString();
                    Dictionary<string, string> dic = this.GetLxTipoObsFiscoContValues();
                    // A code missing from the dictionary yields an empty string instead of
                    // throwing. For example, a code whose text is absent from the keys reads back
                    // as "".
                    string domainVal = dic.ContainsKey(domainKey) ? dic[domainKey] : string.Empty;
                    if (domainVal != _lxTipoObsFiscoContName) _lxTipoObsFiscoContName = domainVal;
                }

                return _lxTipoObsFiscoContName;
            }

            // Whatever is assigned here is replaced on the next read, because the getter always
            // recomputes the label from the code.
            set
            {
                _lxTipoObsFiscoContName = value;
            }
        }

        /// <summary>
        /// Returns the code-to-label dictionary used by LxFinalidadeEmissaoNfName.
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        /// <summary>
        /// Label for LxFinalidadeEmissaoNf, rebuilt on every read by the same lookup as
        /// LxTipoObsFiscoContName.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFinalidadeEmissaoNfName
        {
            get
            {
                // No code gives an empty label. Otherwise the code's ToString() text selects the
                // dictionary entry, and an unknown key also gives empty.
                if (LxFinalidadeEmissaoNf.IsNull())
                {
                    _lxFinalidadeEmissaoNfName = string.Empty;
                }
                else
                {
                    string domainKey = this.LxFinalidadeEmissaoNf.ToString();
                    Dictionary<string, string> dic = this.GetLxFinalidadeEmissaoNfValues();
                    string domainVal = dic.ContainsKey(domainKey) ? dic[domainKey] : string.Empty;
                    if (domainVal != _lxFinalidadeEmissaoNfName) _lxFinalidadeEmissaoNfName = domainVal;
                }

                return _lxFinalidadeEmissaoNfName;
            }

            // The stored value lasts only until the next read of the getter.
            set
            {
                _lxFinalidadeEmissaoNfName = value;
            }
        }

        /// <summary>
        /// Returns the code-to-label dictionary used by LxIndicadorFormaPgtoName.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return LX_INDICADOR_FORMA_PGTO.GetValues();
        }

        /// <summary>
        /// Label for LxIndicadorFormaPgto, recomputed from the code on each read and empty for a
        /// null or unknown code.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorFormaPgtoName
        {
            get
            {
                // The null check comes before ToString(), so calling ToString() on a null code is
                // never reached.
                if (LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = string.Empty;
                }
                else
                {
                    string domainKey = this.LxIndicadorFormaPgto.ToString();
                    Dictionary<string, string> dic = this.GetLxIndicadorFormaPgtoValues();
                    string domainVal = dic.ContainsKey(domainKey) ? dic[domainKey] : string.Empty;
                    if (domainVal != _lxIndicadorFormaPgtoName) _lxIndicadorFormaPgtoName = domainVal;
                }

                return _lxIndicadorFormaPgtoName;
            }

            // An assigned label is overwritten by the next read of the getter.
            set
            {
                _lxIndicadorFormaPgtoName = value;
            }
        }

        /// <summary>
        /// Returns the code-to-label dictionary for LX_INDICADOR_INTERMEDIADOR in the same form as
        /// the other Get...Values methods.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            return LX_INDICADOR_INTERMEDIADOR.GetValues();
        }

    }
}
