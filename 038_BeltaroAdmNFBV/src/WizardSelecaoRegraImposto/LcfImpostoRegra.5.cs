/*
 * Holds eight editable columns of one view row: five nullable 16-bit identifiers (origin country,
 * branch and third-party tax regimes, destination and origin federative units) and three country
 * abbreviations declared at up to five characters. Every setter follows the same sequence. It
 * compares the incoming value with the backing field and, only on a real change, calls
 * ValidateProperty, raises the changing notice, stores the value and raises the changed notice.
 * The attributes carry display order, lookup wiring and serialization names for the surrounding
 * framework; the accessors hold no lookup or database logic. Assigning a value equal to the
 * current one therefore triggers no validation and no notifications.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Entidade de Visão: Imposto Regra
    /// </summary>
    public partial class LcfImpostoRegra : Entity
    {
        #region Propriedades

        /// <summary>
        /// Atributo do tipo Int16 mapeado para o campo da tabela LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM que corresponde ao Id Pais Origem da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Id Pais Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais1];LookUpTitle[Seleção de (Id Pais Origem)];LookUpQuery[executeLookUpGeoPais1];LookUpFinalize[finalizeLookUpGeoPais1];LookUpDisplayColumns[{\"IdPaisOrigem\" : \"Código do País Origem\", \"DescPaisOrigem\" : \"País Origem\", \"SiglaPaisOrigem\" : \"Sigla País Origem\"}];LookUpColumns[{\"IdPaisOrigem\" : true, \"DescPaisOrigem\" : true, \"SiglaPaisOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
        [DataMember(Name = "IdPaisOrigem", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdPaisOrigem#true##6:0##Código do País Origem#0#true##::LookUpGeoPais1##false#false#GEO_PAIS1#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
        public short? IdPaisOrigem
        {
            // Returns the backing field as stored; no lookup, default or conversion is applied on
            // read, so an unset origin country reads as null.
            get
            {
                return this._IdPaisOrigem;
            }
            set
            {
                // Nullable.Compare treats two nulls as equal and null as smaller than any value.
                // Null to null is ignored, null to 0 returns -1 and counts as a change, and 5 to 5
                // returns 0 and leaves the setter with no validation or events.
                if (Nullable.Compare<short>(this._IdPaisOrigem, value) != 0)
                {
                    // Validation sees the candidate value before anything is announced or stored.
                    // If it throws, the changing notice, the assignment and the changed notice are
                    // all skipped and the old value remains.
                    this.ValidateProperty("IdPaisOrigem", value);
                    // The changing notice goes out while the field still holds the previous value,
                    // so a listener reading IdPaisOrigem at this point still gets the old country.
                    this.RaiseDataMemberChanging("IdPaisOrigem");
                    this._IdPaisOrigem = value;
                    // The changed notice follows the assignment, so handlers now read the new
                    // value. The property name is passed as a string literal in four places, so
                    // renaming the property means editing each of them by hand.
                    this.RaiseDataMemberChanged("IdPaisOrigem");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo Int16 mapeado para o campo da tabela LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL que corresponde ao Id Regime Tributario Filial da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Id Regime Tributario Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Id Regime Tributario Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{\"CodRegimeTributacaoFilial\" : \"Código do Regime Tributacao Filial\", \"DescRegimeTributacaoFilial\" : \"Regime Tributário Filial\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\"}];LookUpColumns[{\"CodRegimeTributacaoFilial\" : true, \"DescRegimeTributacaoFilial\" : true, \"IdRegimeTributarioFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdRegimeTributarioFilial#true##6:0##Id Regime Tributario#2#false##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            // Plain read of the branch tax-regime identifier; null means none has been assigned.
            get
            {
                return this._IdRegimeTributarioFilial;
            }
            set
            {
                // Uses the same change test as the origin country. Setting 3 when the field
                // already holds 3 skips everything, while clearing 3 to null compares as 1 and
                // proceeds.
                if (Nullable.Compare<short>(this._IdRegimeTributarioFilial, value) != 0)
                {
                    // Clearing the value passes the change test too, so validation runs for null
                    // assignments as well as filled ones.
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    // The write sits between the two notices. Moving it ahead of the changing
                    // notice would let changing-listeners observe the new value early.
                    this._IdRegimeTributarioFilial = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo Int16 mapeado para o campo da tabela LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_TERCEIRO que corresponde ao Id Regime Tributario Terceiro da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Id Regime Tributario Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Id Regime Tributario Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{\"CodRegimeTributacaoTerceiro\" : \"Código do Regime Tributário Terceiro\", \"DescRegimeTributacaoTerceiro\" : \"Regime Tributário Terceiro\", \"IdRegimeTributarioTerceiro\" : \"Id Regime Tributario\"}];LookUpColumns[{\"CodRegimeTributacaoTerceiro\" : true, \"DescRegimeTributacaoTerceiro\" : true, \"IdRegimeTributarioTerceiro\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [DataMember(Name = "IdRegimeTributarioTerceiro", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdRegimeTributarioTerceiro#true##6:0##Id Regime Tributario#2#false##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioTerceiro
        {
            // Shares display Order 4 with the branch regime property but uses its own lookup,
            // LookUpLcfRegimeTributario, while the branch side uses LookUpLcfRegimeTributario1;
            // both filter against the LCF_REGIME_TRIBUTARIO table.
            get
            {
                return this._IdRegimeTributarioTerceiro;
            }
            set
            {
                // Null to 2 gives -1 and 2 to 7 gives -1; both are changes and continue. Only an
                // identical value or null over null returns 0.
                if (Nullable.Compare<short>(this._IdRegimeTributarioTerceiro, value) != 0)
                {
                    // A failed validation here stops the setter before either notice, so observers
                    // never see a change that did not happen.
                    this.ValidateProperty("IdRegimeTributarioTerceiro", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioTerceiro");
                    // Only the setter's own path updates the field here; code that writes the
                    // backing field directly bypasses validation and both notices.
                    this._IdRegimeTributarioTerceiro = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioTerceiro");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo Int16 mapeado para o campo da tabela LCF_IMPOSTO_REGRA.ID_UF_DESTINO que corresponde ao Uf Destino da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Uf Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao1];LookUpTitle[Seleção de (Uf Destino)];LookUpQuery[executeLookUpGeoUnidadeFederacao1];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao1];LookUpDisplayColumns[{\"IdUfDestino\" : \"Códido da UF Destino\", \"DescUfDestino\" : \"UF Destino\", \"SiglaUfDestino\" : \"Sigla da UF Destino\"}];LookUpColumns[{\"IdUfDestino\" : true, \"DescUfDestino\" : true, \"SiglaUfDestino\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        [DataMember(Name = "IdUfDestino", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfDestino#true##6:0##Códido da UF Destino#0#true##::LookUpGeoUnidadeFederacao1##false#false#GEO_UNIDADE_FEDERACAO1#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
        public short? IdUfDestino
        {
            // Destination and origin units both carry display Order 3 and look up the same
            // GEO_UNIDADE_FEDERACAO table through two aliases; the suffix 1 alias belongs to the
            // destination.
            get
            {
                return this._IdUfDestino;
            }
            set
            {
                // Negative identifiers compare normally: replacing null with -1 gives -1 and
                // proceeds, as any non-null value does over null.
                if (Nullable.Compare<short>(this._IdUfDestino, value) != 0)
                {
                    // Validation receives the new destination unit, not the old one; any rule
                    // comparing it with IdUfOrigem reads whatever origin is stored at this moment.
                    this.ValidateProperty("IdUfDestino", value);
                    this.RaiseDataMemberChanging("IdUfDestino");
                    // The assignment happens only after a validation call that did not throw,
                    // keeping the stored unit consistent with what was validated.
                    this._IdUfDestino = value;
                    // Listeners get the changed notice once per real change. Repeating the same
                    // assignment does not raise it again.
                    this.RaiseDataMemberChanged("IdUfDestino");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo Int16 mapeado para o campo da tabela LCF_IMPOSTO_REGRA.ID_UF_ORIGEM que corresponde ao Uf Origem da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Uf Origem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Uf Origem)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"IdUfOrigem\" : \"Código da UF Origem\", \"DescUfOrigem\" : \"UF Origem\", \"SiglaUfOrigem\" : \"Sigla da UF Origem\"}];LookUpColumns[{\"IdUfOrigem\" : true, \"DescUfOrigem\" : true, \"SiglaUfOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [DataMember(Name = "IdUfOrigem", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfOrigem#true##6:0##Código da UF Origem#0#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfOrigem
        {
            // Returns the origin unit as stored; the lookup columns named in the attributes are
            // not consulted here.
            get
            {
                return this._IdUfOrigem;
            }
            set
            {
                // Same nullable comparison as the other identifiers. Origin 12 over 12 is ignored,
                // and 12 over null proceeds because Compare returns 1.
                if (Nullable.Compare<short>(this._IdUfOrigem, value) != 0)
                {
                    // Runs before any notice, so a rejected origin unit leaves both the field and
                    // the listeners untouched.
                    this.ValidateProperty("IdUfOrigem", value);
                    this.RaiseDataMemberChanging("IdUfOrigem");
                    this._IdUfOrigem = value;
                    // Raised after the store. With IdUfDestino also changing, each property sends
                    // its own pair of notices in the order the setters are called.
                    this.RaiseDataMemberChanged("IdUfOrigem");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo String com tamanho máximo de 5 mapeado para o campo da tabela GEO_PAIS.SIGLA_PAIS que corresponde ao Sigla Pais da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdPais];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"IdPais\" : \"Código do País\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla País\"}];LookUpColumns[{\"IdPais\" : true, \"DescPais\" : true, \"SiglaPais\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##5:0##Sigla País#2#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            // Reads the stored abbreviation without trimming or case normalization.
            get
            {
                return this._SiglaPais;
            }
            set
            {
                // String inequality is ordinal and case-sensitive. Replacing "BR" with "br" counts
                // as a change and is validated and announced; assigning an identical string does
                // nothing, and null over null is also no change.
                if (this._SiglaPais != value)
                {
                    // The five-character limit declared by BeltaroStringLength is not checked in
                    // the setter itself. Whether a longer value such as "ABCDEF" is rejected
                    // depends on what ValidateProperty does with the property's attributes.
                    this.ValidateProperty("SiglaPais", value);
                    this.RaiseDataMemberChanging("SiglaPais");
                    // The value is stored exactly as given, including any surrounding spaces or
                    // letter case.
                    this._SiglaPais = value;
                    // The changed notice uses "SiglaPais", matching the DataMember name declared
                    // for this property.
                    this.RaiseDataMemberChanged("SiglaPais");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo String com tamanho máximo de 5 mapeado para o campo da tabela GEO_PAIS.SIGLA_PAIS que corresponde ao Sigla Pais Destino da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Sigla Pais Destino", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdPaisDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais2];LookUpTitle[Seleção de (Sigla Pais Destino)];LookUpQuery[executeLookUpGeoPais2];LookUpFinalize[finalizeLookUpGeoPais2];LookUpDisplayColumns[{\"IdPaisDestino\" : \"Código do País Destino\", \"DescPaisDestino\" : \"País Destino\", \"SiglaPaisDestino\" : \"Sigla do País Destino\"}];LookUpColumns[{\"IdPaisDestino\" : true, \"DescPaisDestino\" : true, \"SiglaPaisDestino\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];IsMeasure[false]")]
        [DataMember(Name = "SiglaPaisDestino", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPaisDestino#false##5:0##Sigla do País Destino#2#true##::LookUpGeoPais2##false#false#GEO_PAIS2#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
        public string SiglaPaisDestino
        {
            // The attributes name IdPaisDestino as the connected field and LookUpGeoPais2 as the
            // lookup, filtering on the GEO_PAIS2 alias of GEO_PAIS.
            get
            {
                return this._SiglaPaisDestino;
            }
            set
            {
                // Uses the same ordinal check as SiglaPais: "AR" over "AR" is ignored, and null
                // over "AR" is a change and goes on to validation.
                if (this._SiglaPaisDestino != value)
                {
                    // Validation precedes both notices, so a rejected destination abbreviation
                    // leaves no trace for listeners.
                    this.ValidateProperty("SiglaPaisDestino", value);
                    this.RaiseDataMemberChanging("SiglaPaisDestino");
                    this._SiglaPaisDestino = value;
                    // The notice fires only after the new abbreviation is stored, so a handler
                    // that reads SiglaPaisDestino gets the updated text.
                    this.RaiseDataMemberChanged("SiglaPaisDestino");
                }
            }
        }

        /// <summary>
        /// Atributo do tipo String com tamanho máximo de 5 mapeado para o campo da tabela GEO_PAIS.SIGLA_PAIS que corresponde ao Sigla Pais Origem da entidade Imposto Regra.
        /// </summary>
         [EditableAttribute(true)]
        [Display(Name = "Sigla Pais Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdPaisOrigem];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais1];LookUpTitle[Seleção de (Sigla Pais Origem)];LookUpQuery[executeLookUpGeoPais1];LookUpFinalize[finalizeLookUpGeoPais1];LookUpDisplayColumns[{\"IdPaisOrigem\" : \"Código do País Origem\", \"DescPaisOrigem\" : \"País Origem\", \"SiglaPaisOrigem\" : \"Sigla País Origem\"}];LookUpColumns[{\"IdPaisOrigem\" : true, \"DescPaisOrigem\" : true, \"SiglaPaisOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];IsMeasure[false]")]
        [DataMember(Name = "SiglaPaisOrigem", EmitDefaultValue = true)]       
        [XmlAttribute()]        
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPaisOrigem#false##5:0##Sigla País Origem#2#true##::LookUpGeoPais1##false#false#GEO_PAIS1#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
        public string SiglaPaisOrigem
        {
            // Points at the same lookup, LookUpGeoPais1, as IdPaisOrigem and names IdPaisOrigem as
            // its connected field; both filter on the GEO_PAIS1 alias.
            get
            {
                return this._SiglaPaisOrigem;
            }
            set
            {
                // A change of case alone, such as "Py" to "PY", passes this test and runs the full
                // validate-and-notify sequence.
                if (this._SiglaPaisOrigem != value)
                {
                    // Any exception from validation stops the setter here, before the changing
                    // notice.
                    this.ValidateProperty("SiglaPaisOrigem", value);
                    this.RaiseDataMemberChanging("SiglaPaisOrigem");
                    // The field changes only after validation, with the changing notice already
                    // sent while the old text was still readable.
                    this._SiglaPaisOrigem = value;
                    // Completes the same notice pair every setter raises, so listeners can treat
                    // all eight properties uniformly.
                    this.RaiseDataMemberChanged("SiglaPaisOrigem");
                }
            }
        }
        #endregion
    }
}
