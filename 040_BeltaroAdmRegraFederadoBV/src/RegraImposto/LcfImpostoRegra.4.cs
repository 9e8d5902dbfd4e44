/*
 * Holds one tax-rule record's own key, a local numeric id and several numeric references to lookup
 * data: the base modality, the branch and third-party fiscal indicators, the exemption reason and
 * the destination municipality. Each value is exposed as a property on an entity class that is
 * declared across partial files. Every setter follows the same sequence: it compares the incoming
 * value with its backing field, and only on a real change calls ValidateProperty, then
 * RaiseDataMemberChanging, then assigns, then RaiseDataMemberChanged, each call taking the
 * property's own name as a string. The attributes carry serialization, display and lookup metadata
 * for other code; the getters and setters never read it. Because validation and both notifications
 * run only on a difference, assigning the value already held is a silent no-op.
 */
#region

using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    ///     Descrição: ;
    ///     Exibe na Lista: [ ];
    ///     Tamanhos Utilizados na Grid: [Cor do texto - Linha Superior[COR] Linha Inferior[COR] Linha Esquerda[COR] Linha
    ///     Direita[COR] Fundo[COR]], [Texto Negrito - Linha Superior[NRT] Linha Inferior[NRT] Linha Esquerda[NRT] Linha
    ///     Direita[NRT] Fundo[NRT]], [Texto Itálico - Linha Superior[ITA] Linha Inferior[ITA] Linha Esquerda[ITA] Linha
    ///     Direita[ITA] Fundo[ITA]];
    ///     Hierarquia de Composição: [LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraNcm,LcfImpostoRegra.LcfImpostoRegraOperacao];
    ///     Possui Olap Catalog: [False];
    ///     Padrão de Construção do Title: [];
    ///     Padrão de Construção do Catalog Name: [];
    ///     Agregação:[False];
    ///     Chave Temporária nos Atributos: [IdImpostoRegra];
    ///     Exibe (Entidades Internas): [LCF_IMPOSTO_REGRA:IdImpostoRegra|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraPrd|LCF_ENQUADRAMENTO_LEGAL:IdEnquadramentoLegal|LCF_FORMULA:IdFormula|LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao|GEO_MUNICIPIO:IdMunicipioDestino|GEO_MUNICIPIO:IdMunicipioOrigem|LCF_NATUREZA_RECEITA:IdNaturezaReceita|:IdCodigoBeneficioFiscal];
    ///     Exibe (Sub-consulta) : [];
    ///     Nome da entidade edmx: [LCF_IMPOSTO_REGRA];
    ///     Relacionamentos:[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)];
    ///     Nome da entidade edmx externa: [];
    ///     Instancia IQueryable: [True].
    /// </summary>
    public partial class LcfImpostoRegra : Beltaro.Data.Entity
    {
        #region

        #endregion

        #region Public Properties

        /// <summary>
        ///     Modalidade da Base =
        ///     Descrição: LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE ;
        ///     Tipo de Input:[CBO - Text box com lookup];
        ///     Máscara:[];
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoModalidadeBase", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Modalidade da Base", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código\", \"DescModalidadeBase\" : \"Descrição\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdImpostoModalidadeBase#true##60##Id#3#false##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoModa[IdImpostoModa]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE")]
        public short IdImpostoModalidadeBase
        {
            // Returns the backing field directly, so a fresh instance reports the short default of
            // 0 until a setter or deserializer assigns it, even though the serialization metadata
            // marks this member as required.
            get { return _IdImpostoModalidadeBase; }

            // Takes a non-nullable short, so the reference can never be cleared to null and must
            // fit the short range of -32768 to 32767; a wider id needs an explicit cast by the
            // caller before it can reach this setter.
            set
            {
                // Plain value comparison on short: assigning 3 when the field already holds 3
                // skips validation and both notifications, while changing 3 to 4 runs the whole
                // sequence below.
                if (_IdImpostoModalidadeBase != value)
                {
                    // Validation comes before any notification or assignment, so if it throws, the
                    // field keeps its old value and no change event is raised. The name string is
                    // the only link to the property passed to the base class, so it has to stay
                    // identical to the property name if the property is renamed.
                    ValidateProperty("IdImpostoModalidadeBase", value);

                    // Raised while the field still holds the previous value, so anything reading
                    // the property from inside this notification sees the old modality.
                    RaiseDataMemberChanging("IdImpostoModalidadeBase");

                    // The assignment sits between the two notifications; moving it above
                    // RaiseDataMemberChanging would let code reacting to the "changing" call read
                    // the new value instead of the old one.
                    _IdImpostoModalidadeBase = value;

                    // Raised only after the assignment, so anything reading the property during
                    // this notification already gets the new value.
                    RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }

        /// <summary>
        ///     Id Imposto Regra =
        ///     Chave Principal do Objeto.Id Será Gerado por Banco
        ///     Descrição: LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA ;
        ///     Tipo de Input:[TXT- Text box];
        ///     Máscara:[];
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Key, Editable(true),
         Display(Name = "Id Imposto Regra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public long IdImpostoRegra
        {
            // Returns the record's key (the property carries the Key attribute); a new instance
            // reports 0 until one is assigned, so code that tells new records from stored ones by
            // this value depends on that default.
            get { return _IdImpostoRegra; }

            // The key is writable like any other property, so it can be changed after creation;
            // the same change-guarded sequence of validation, notification, assignment and
            // notification applies.
            set
            {
                // Comparison on long: setting 120 over 120 does nothing, while setting 121 over
                // 120 validates and notifies; the full long range is accepted, with no sign or
                // bound check in this setter.
                if (_IdImpostoRegra != value)
                {
                    // Validation runs first, so a rejected key never reaches the field or either
                    // notification.
                    ValidateProperty("IdImpostoRegra", value);

                    // At this point the field still holds the old key, so code running inside this
                    // notification can still read the previous identity of the record.
                    RaiseDataMemberChanging("IdImpostoRegra");

                    // Assigning between the two notifications keeps the before and after views
                    // consistent, as in every other setter of this class.
                    _IdImpostoRegra = value;

                    // From here on the getter returns the new key.
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

        /// <summary>
        ///     Indicador Fiscal Filial =
        ///     Descrição: LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ ;
        ///     Tipo de Input:[CBO - Text box com lookup];
        ///     Máscara:[];
        /// </summary>
        [DataMember(Name = "IdIndicadorFiscalFilial", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Indicador Fiscal Filial", Description = "", Order = 3, AutoGenerateField = true,
              GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"IdIndicadorFiscalFilial\" : \"Indicador Fiscal Filial\", \"DescIndicadorFiscalFilial\" : \"Descrição Indicador Fiscal Filial\"}];LookUpColumns[{\"IdIndicadorFiscalFilial\" : true, \"DescIndicadorFiscalFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdIndicadorFiscalFilial#true##6:0##Indicador Fiscal Filial#0#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalFilial
        {
            // Returns null when no branch fiscal indicator is set; callers must handle that case
            // before using .Value.
            get { return _IdIndicadorFiscalFilial; }

            // Accepts null, which clears the reference, as well as any short value.
            set
            {
                // Lifted comparison on short?: null against null counts as equal and skips
                // everything, while null to 2 or 2 to null counts as a change, so clearing a value
                // still validates and notifies.
                if (_IdIndicadorFiscalFilial != value)
                {
                    // The value handed to validation may be null when the reference is being
                    // cleared.
                    ValidateProperty("IdIndicadorFiscalFilial", value);

                    // Code reacting here still sees the previous indicator, which may be null.
                    RaiseDataMemberChanging("IdIndicadorFiscalFilial");

                    // Stores the new indicator, null included.
                    _IdIndicadorFiscalFilial = value;

                    // Notifies after the store, so readers see the new, possibly null, value.
                    RaiseDataMemberChanged("IdIndicadorFiscalFilial");
                }
            }
        }

        /// <summary>
        ///     Indicador Fiscal Terceiro =
        ///     Descrição: LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ ;
        ///     Tipo de Input:[CBO - Text box com lookup];
        ///     Máscara:[];
        /// </summary>
        [DataMember(Name = "IdIndicadorFiscalPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Indicador Fiscal Terceiro", Description = "", Order = 3, AutoGenerateField = true,
              GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"IdIndicadorFiscalPfj\" : \"Indicador Fiscal Terceiro\", \"DescIndicadorFiscalPfj\" : \"Descrição Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdIndicadorFiscalPfj\" : true, \"DescIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdIndicadorFiscalPfj#true##6:0##Indicador Fiscal Terceiro#0#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalPfj
        {
            // Returns the third-party fiscal indicator, or null when none is set; it has the same
            // nullable short shape as the branch indicator but its own field, and setting one
            // never affects the other.
            get { return _IdIndicadorFiscalPfj; }

            // Like the branch indicator setter, it accepts null to clear the reference.
            set
            {
                // For example, changing 5 to null is a change and runs the sequence, while
                // assigning null over null changes nothing and raises nothing.
                if (_IdIndicadorFiscalPfj != value)
                {
                    // Validation first, with the name of this property and not of the branch
                    // indicator; passing the wrong name would attribute the result to the other
                    // field.
                    ValidateProperty("IdIndicadorFiscalPfj", value);

                    // Old value still in place while this notification runs.
                    RaiseDataMemberChanging("IdIndicadorFiscalPfj");

                    // The store happens only after validation has passed and the changing
                    // notification has run.
                    _IdIndicadorFiscalPfj = value;

                    // Raised last, once the new value is readable.
                    RaiseDataMemberChanged("IdIndicadorFiscalPfj");
                }
            }
        }

        /// <summary>
        ///     Id Beltaro Local =
        ///     Descrição: LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL ;
        ///     Tipo de Input:[NUM- Text box apenas números];
        ///     Máscara:[];
        /// </summary>
        [DataMember(Name = "IdBeltaroLocal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Id Beltaro Local", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL")]
        public int? IdBeltaroLocal
        {
            // Returns the local id as a nullable int, or null when unset; its range is that of
            // int, wider than the short-typed references above.
            get { return _IdBeltaroLocal; }

            // Accepts any int or null; no range check happens here beyond what ValidateProperty
            // applies.
            set
            {
                // Nullable int comparison: 7 over 7 is skipped, 7 to 8 or 7 to null runs the
                // sequence.
                if (_IdBeltaroLocal != value)
                {
                    // Validation runs with the nullable value, so a null id reaches it when the id
                    // is cleared.
                    ValidateProperty("IdBeltaroLocal", value);

                    // Old id still readable at this point.
                    RaiseDataMemberChanging("IdBeltaroLocal");

                    // Stored after validation and the changing notification.
                    _IdBeltaroLocal = value;

                    // New id readable during this notification.
                    RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }

        /// <summary>
        ///     Modalidade Desoneração =
        ///     Descrição: LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO ;
        ///     Tipo de Input:[CBO - Text box com lookup];
        ///     Máscara:[];
        /// </summary>
        [DataMember(Name = "IdMotivoDesoneracao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Modalidade Desoneração", Description = "", Order = 3, AutoGenerateField = true,
              GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Modalidade Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código\", \"DescMotivoDesoneracao\" : \"Descrição\", \"IdImpostoDesoneracao\" : \"Id Imposto\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdImpostoDesoneracao\" : false, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMotivoDesoneracao#true##12:0##Id#3#false##::LookUpLcfMotivoDesoneracao##false#false#LCF_MOTIVO_DESONERACAO#LCF_MOTIVO_DESONERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoDesoneracao[IdImpostoDesoneracao]#CodMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao];DescMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao];IdMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO")]
        public int? IdMotivoDesoneracao
        {
            // Returns the exemption reason reference, or null when the rule has none.
            get { return _IdMotivoDesoneracao; }

            // Accepts null to remove the exemption reason, or any int id.
            set
            {
                // A repeated assignment of the same id, or of null over null, produces no
                // validation and no notifications.
                if (_IdMotivoDesoneracao != value)
                {
                    // A rejected reason leaves the previous one in the field, since validation
                    // precedes the store.
                    ValidateProperty("IdMotivoDesoneracao", value);

                    // Handlers see the previous reason here.
                    RaiseDataMemberChanging("IdMotivoDesoneracao");

                    // Stored between the notifications.
                    _IdMotivoDesoneracao = value;

                    // Handlers see the new reason here.
                    RaiseDataMemberChanged("IdMotivoDesoneracao");
                }
            }
        }

        /// <summary>
        ///     Municipio de Destino =
        ///     Descrição: GEO_MUNICIPIO1.ID_MUNICIPIO ;
        ///     Tipo de Input:[CBO - Text box com lookup];
        ///     Máscara:[];
        /// </summary>
        [DataMember(Name = "IdMunicipioDestino", EmitDefaultValue = true), XmlAttribute]
        [Editable(true),
         Display(Name = "Municipio de Destino", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Municipio de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#IdMunicipio#false##12:0##Id Municipio#11#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO")]
        public int? IdMunicipioDestino
        {
            // Returns the destination municipality id, or null when no destination is set.
            get { return _IdMunicipioDestino; }

            // Accepts null to clear the destination, or any int id; it sets only this id and no
            // other destination-related property.
            set
            {
                // Same lifted comparison: null to 3550 is a change, 3550 to 3550 is not.
                if (_IdMunicipioDestino != value)
                {
                    // Validation before any side effect, so a rejected municipality never reaches
                    // the field.
                    ValidateProperty("IdMunicipioDestino", value);

                    // The previous destination is still in the field while this notification runs.
                    RaiseDataMemberChanging("IdMunicipioDestino");

                    // Stored only after validation and the changing notification.
                    _IdMunicipioDestino = value;

                    // Final notification of this class's pattern; after it the getter returns the
                    // new destination.
                    RaiseDataMemberChanged("IdMunicipioDestino");
                }
            }
        }
        #endregion
    }
}
