/*
 * Exposes tax rules (LCF_IMPOSTO_REGRA) to the tax-rule selection wizard in two read-only shapes
 * built from the same kind of filtered query. LcfImpostoRegra carries the ids, codes and
 * descriptions of every linked table. LcfImpostoRegraResult is the grid row that flattens part of
 * them. Both OnSearchingReplacement methods take an Entity SQL condition with its
 * ObjectParameters, replace an empty condition with "true", and return a deferred IQueryable, so
 * later operators the caller adds join the same SQL. A result row reaches back to its full rule
 * through LoadParent, and each scalar property raises its changing and changed notices only on a
 * real change of value.
 */
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LcfImpostoRegra
    {
        /// <summary>
        /// The tax rules (LCF_IMPOSTO_REGRA) that satisfy where (an expression over the rule with its parameters;
        /// every rule when null or empty), with the descriptions of the rule's tax, groupers, purposes, origin,
        /// countries, states, tax regimes, fiscal indicators and fiscal classifications.
        /// </summary>
        public static IQueryable<LcfImpostoRegra> OnSearchingReplacement(BeltaroAdministrativo context, string where = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // The condition runs as Entity SQL against the rule set; when where is null or empty
            // the predicate is "true" and every rule passes. A null parameters list becomes an
            // empty array, so the call never receives null. The projection reads through
            // navigations, so a rule with no linked tax, grouper, country or state gets null codes
            // and descriptions for that link while its own id columns still come through.
            // LCF_CLASSIF_FISCAL serves the initial classification and LCF_CLASSIF_FISCAL1 the
            // final one. Nothing is read until the returned query is enumerated.
            return context.LCF_IMPOSTO_REGRA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LcfImpostoRegra
                {
                    ID = e.ID_IMPOSTO_REGRA,
                    DescImpostoRegra = e.DESC_IMPOSTO_REGRA,
                    TextoLegalComplementarNf = e.TEXTO_LEGAL_COMPLEMENTAR_NF,
                    IdImposto = e.ID_IMPOSTO,
                    CodImposto = e.LCF_IMPOSTO.COD_IMPOSTO,
                    DescImposto = e.LCF_IMPOSTO.DESC_IMPOSTO,
                    IdAgrupadorRegraFilial = e.ID_AGRUPADOR_REGRA_FILIAL,
                    CodAgrupadorRegraFilial = e.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraFilial = e.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA,
                    IdAgrupadorRegraPfj = e.ID_AGRUPADOR_REGRA_PFJ,
                    CodAgrupadorRegraPfj = e.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraPfj = e.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA,
                    IdAgrupadorRegraProduto = e.ID_AGRUPADOR_REGRA_PRD,
                    CodAgrupadorRegraProduto = e.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraProduto = e.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA,
                    IdClassifFiscal = e.ID_CLASSIF_FISCAL_INICIAL,
                    CodClassifFiscal = e.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = e.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                    IdClassifFiscalFim = e.ID_CLASSIF_FISCAL_FINAL,
                    CodClassifFiscalFim = e.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL,
                    DescClassifFiscalFim = e.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL,
                    IdFinalidade = e.ID_FINALIDADE_OPERACAO,
                    DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                    IdFinalidadeItem = e.ID_FINALIDADE_ITEM_FISCAL,
                    DescFinalidadeItem = e.LCF_FINALIDADE1.DESC_FINALIDADE,
                    IdFinalidadeStk = e.ID_FINALIDADE_STK_MOV,
                    DescFinalidadeStk = e.LCF_FINALIDADE2.DESC_FINALIDADE,
                    IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfj = e.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    IdIndicadorFiscalPfj1 = e.ID_INDICADOR_FISCAL_FILIAL,
                    DescIndicadorFiscalPfj1 = e.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    IdOperacao = e.ID_OPERACAO,
                    DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                    IdOrigemMercadoria = e.ID_ORIGEM_MERCADORIA,
                    CodOrigemMercadoria = e.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOrigemMercadoria = e.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    IdPais = e.ID_PAIS,
                    SiglaPais = e.GEO_PAIS.SIGLA_PAIS,
                    DescPais = e.GEO_PAIS.DESC_PAIS,
                    IdPaisOrigem = e.ID_PAIS_ORIGEM,
                    SiglaPaisOrigem = e.GEO_PAIS1.SIGLA_PAIS,
                    DescPaisOrigem = e.GEO_PAIS1.DESC_PAIS,
                    IdPaisDestino = e.ID_PAIS_DESTINO,
                    SiglaPaisDestino = e.GEO_PAIS2.SIGLA_PAIS,
                    DescPaisDestino = e.GEO_PAIS2.DESC_PAIS,
                    IdUfOrigem = e.ID_UF_ORIGEM,
                    SiglaUfOrigem = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    DescUfOrigem = e.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    IdUfDestino = e.ID_UF_DESTINO,
                    SiglaUfDestino = e.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                    DescUfDestino = e.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                    IdRegimeTributarioFilial = e.ID_REGIME_TRIBUTARIO_FILIAL,
                    CodRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    IdRegimeTributarioTerceiro = e.ID_REGIME_TRIBUTARIO_PFJ,
                    CodRegimeTributacaoTerceiro = e.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoTerceiro = e.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO
                });
        }
    }

    /// <summary>
    /// A row of the wizard's result grid: one tax rule (LCF_IMPOSTO_REGRA) with the codes and descriptions the
    /// parent view shows; Sumarizar turns a list of them into the labelled rows the grid lists. ID is the
    /// constant 0, Selecionado false and both classification descriptions empty, as the service's excluded
    /// filters show ("ID|0", "Selecionado|false", "DescClassifFiscalInicial|''").
    /// The fields' display names are inferred from the parent view's labels.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LcfImpostoRegraResult];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfImpostoRegraResult")]
    public class LcfImpostoRegraResult : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field of the full rule that LoadParent fills. It stays null until LoadParent
        /// runs, and also when no rule has this row's id, since OnSearchingReplacement never sets
        /// it.
        /// </summary>
        private LcfImpostoRegra _LcfImpostoRegra;

        /// <summary>
        /// Returns a one-element list holding only this row: the row has no child entities to
        /// flatten, so a caller walking flat entities sees just the row itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Has no body: the row holds only scalar values plus the parent reference, and this method
        /// leaves all of them as they are.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>Loads the rule this row reads (its ID is IdImpostoRegra); null when there is none.</summary>
        public void LoadParent(WizardSelecaoRegraImpostoDomainService context)
        {
            // The key is copied to a local before the query is built, so the predicate compares
            // against a plain long fixed at this moment rather than against a property of this
            // row.
            long idImpostoRegra = this.IdImpostoRegra;
            // FirstOrDefault yields at most one rule, matching r.ID against this row's
            // IdImpostoRegra. When none matches, LcfImpostoRegra becomes null, and the change
            // notice fires only if a rule was held before.
            this.LcfImpostoRegra = context.GetLcfImpostoRegraNoAssociations().Where(r => r.ID == idImpostoRegra).FirstOrDefault();
        }

        /// <summary>
        /// DataMember together with Include lets the loaded rule travel with the row in
        /// data-contract and domain-service serialization. XmlIgnore and SoapIgnore keep it out of
        /// XML and SOAP output, and AutoGenerateField false keeps it off generated grids.
        /// </summary>
        [DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public LcfImpostoRegra LcfImpostoRegra
        {
            get { return this._LcfImpostoRegra; }
            // Unlike the scalar fields, this setter compares with != rather than Equals. It raises
            // only RaisePropertyChanged, with no ValidateProperty and no data-member changing or
            // changed pair, and assigning the same instance again raises nothing.
            set { if (this._LcfImpostoRegra != value) { this._LcfImpostoRegra = value; this.RaisePropertyChanged("LcfImpostoRegra"); } }
        }

        /// <summary>
        /// Key of the rule this row shows, copied from ID_IMPOSTO_REGRA. It is the column the view
        /// declares as its primary key, the value LoadParent searches by, and the first grid column
        /// (Order 0, labelled "Id Regra"). It is not nullable (IsNull[false]).
        /// </summary>
        private long _IdImpostoRegra;
        /// <summary>
        /// EmitDefaultValue true means a zero key is still written out on serialization rather than
        /// dropped, and the same holds for every other member of this row.
        /// </summary>
        [DataMember(Name = "IdImpostoRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public long IdImpostoRegra
        {
            get { return this._IdImpostoRegra; }
            // Pattern shared by every scalar setter here. A value equal by object.Equals returns
            // at once with no notice. Otherwise ValidateProperty sees the new value first, then
            // come the changing notice, the store and the changed notice, in that order. Example:
            // setting 42 twice runs the sequence once.
            set { if (!Equals(this._IdImpostoRegra, value)) { this.ValidateProperty("IdImpostoRegra", value); this.RaiseDataMemberChanging("IdImpostoRegra"); this._IdImpostoRegra = value; this.RaiseDataMemberChanged("IdImpostoRegra"); } }
        }

        /// <summary>
        /// Rule description from DESC_IMPOSTO_REGRA, the second grid column (Order 1, "Regra"). It
        /// may be null (IsNull[true]), as can every text field of this row.
        /// </summary>
        private string _DescImpostoRegra;
        [DataMember(Name = "DescImpostoRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
        public string DescImpostoRegra
        {
            get { return this._DescImpostoRegra; }
            // string.Equals compares text by value, so assigning a different string object with
            // the same characters raises no notice; going from null to any text, empty included,
            // does.
            set { if (!Equals(this._DescImpostoRegra, value)) { this.ValidateProperty("DescImpostoRegra", value); this.RaiseDataMemberChanging("DescImpostoRegra"); this._DescImpostoRegra = value; this.RaiseDataMemberChanged("DescImpostoRegra"); } }
        }

        /// <summary>
        /// Set to false on every row built by OnSearchingReplacement. Its FilterDataKey and EdmKey
        /// hold the literal false instead of a column path, so no rule column stands behind it.
        /// </summary>
        private bool _Selecionado;
        [DataMember(Name = "Selecionado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Selecionado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool Selecionado
        {
            get { return this._Selecionado; }
            // Equals compares the boxed bools, so assigning false to a new row, already false,
            // raises nothing. Only a real flip to true, or back, goes through validation and both
            // notices.
            set { if (!Equals(this._Selecionado, value)) { this.ValidateProperty("Selecionado", value); this.RaiseDataMemberChanging("Selecionado"); this._Selecionado = value; this.RaiseDataMemberChanged("Selecionado"); } }
        }

        /// <summary>
        /// Tax id, a non-nullable short, read from the rule's own ID_IMPOSTO column, while its
        /// filter key points through LCF_IMPOSTO.ID_IMPOSTO.
        /// </summary>
        private short _IdImposto;
        [DataMember(Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Imposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get { return this._IdImposto; }
            // For value types the arguments are boxed before Equals, so a short 3 replacing a
            // short 3 raises nothing, and 3 replacing 0 runs the full sequence.
            set { if (!Equals(this._IdImposto, value)) { this.ValidateProperty("IdImposto", value); this.RaiseDataMemberChanging("IdImposto"); this._IdImposto = value; this.RaiseDataMemberChanged("IdImposto"); } }
        }

        /// <summary>
        /// Tax code joined through LCF_IMPOSTO, shown at Order 4. It comes back null when the join
        /// finds no tax for the rule.
        /// </summary>
        private string _CodImposto;
        [DataMember(Name = "CodImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Imposto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return this._CodImposto; }
            set { if (!Equals(this._CodImposto, value)) { this.ValidateProperty("CodImposto", value); this.RaiseDataMemberChanging("CodImposto"); this._CodImposto = value; this.RaiseDataMemberChanged("CodImposto"); } }
        }

        /// <summary>
        /// Tax description from the same LCF_IMPOSTO join as CodImposto, shown as "Imposto". The
        /// two are filled or null together.
        /// </summary>
        private string _DescImposto;
        [DataMember(Name = "DescImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Imposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
        {
            get { return this._DescImposto; }
            set { if (!Equals(this._DescImposto, value)) { this.ValidateProperty("DescImposto", value); this.RaiseDataMemberChanging("DescImposto"); this._DescImposto = value; this.RaiseDataMemberChanged("DescImposto"); } }
        }

        /// <summary>
        /// Branch grouper code, read through LCF_AGRUPADOR_REGRA_FILIAL. The row carries no grouper
        /// id, only code and description, whereas LcfImpostoRegra also keeps
        /// IdAgrupadorRegraFilial.
        /// </summary>
        private string _CodAgrupadorRegraFilial;
        [DataMember(Name = "CodAgrupadorRegraFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Agrupador da Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraFilial
        {
            get { return this._CodAgrupadorRegraFilial; }
            set { if (!Equals(this._CodAgrupadorRegraFilial, value)) { this.ValidateProperty("CodAgrupadorRegraFilial", value); this.RaiseDataMemberChanging("CodAgrupadorRegraFilial"); this._CodAgrupadorRegraFilial = value; this.RaiseDataMemberChanged("CodAgrupadorRegraFilial"); } }
        }

        /// <summary>
        /// Branch grouper description from the same join. It and the code are null together when
        /// the rule has no branch grouper.
        /// </summary>
        private string _DescAgrupadorRegraFilial;
        [DataMember(Name = "DescAgrupadorRegraFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Agrupador da Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegraFilial
        {
            get { return this._DescAgrupadorRegraFilial; }
            set { if (!Equals(this._DescAgrupadorRegraFilial, value)) { this.ValidateProperty("DescAgrupadorRegraFilial", value); this.RaiseDataMemberChanging("DescAgrupadorRegraFilial"); this._DescAgrupadorRegraFilial = value; this.RaiseDataMemberChanged("DescAgrupadorRegraFilial"); } }
        }

        /// <summary>
        /// Third-party grouper code read through LCF_AGRUPADOR_REGRA_PFJ, labelled "Cód. Agrupador
        /// do Terceiro" at Order 8.
        /// </summary>
        private string _CodAgrupadorRegraPfj;
        [DataMember(Name = "CodAgrupadorRegraPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Agrupador do Terceiro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraPfj
        {
            get { return this._CodAgrupadorRegraPfj; }
            set { if (!Equals(this._CodAgrupadorRegraPfj, value)) { this.ValidateProperty("CodAgrupadorRegraPfj", value); this.RaiseDataMemberChanging("CodAgrupadorRegraPfj"); this._CodAgrupadorRegraPfj = value; this.RaiseDataMemberChanged("CodAgrupadorRegraPfj"); } }
        }

        /// <summary>
        /// Third-party grouper description from the same LCF_AGRUPADOR_REGRA_PFJ join, null when
        /// the rule names no such grouper.
        /// </summary>
        private string _DescAgrupadorRegraPfj;
        [DataMember(Name = "DescAgrupadorRegraPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Agrupador do Terceiro", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegraPfj
        {
            get { return this._DescAgrupadorRegraPfj; }
            set { if (!Equals(this._DescAgrupadorRegraPfj, value)) { this.ValidateProperty("DescAgrupadorRegraPfj", value); this.RaiseDataMemberChanging("DescAgrupadorRegraPfj"); this._DescAgrupadorRegraPfj = value; this.RaiseDataMemberChanged("DescAgrupadorRegraPfj"); } }
        }

        /// <summary>
        /// Product grouper code read through LCF_AGRUPADOR_REGRA_PRODUTO, the navigation behind the
        /// rule's ID_AGRUPADOR_REGRA_PRD column.
        /// </summary>
        private string _CodAgrupadorRegraProduto;
        [DataMember(Name = "CodAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Agrupador do Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraProduto
        {
            get { return this._CodAgrupadorRegraProduto; }
            set { if (!Equals(this._CodAgrupadorRegraProduto, value)) { this.ValidateProperty("CodAgrupadorRegraProduto", value); this.RaiseDataMemberChanging("CodAgrupadorRegraProduto"); this._CodAgrupadorRegraProduto = value; this.RaiseDataMemberChanged("CodAgrupadorRegraProduto"); } }
        }

        /// <summary>
        /// Product grouper description from that join, shown at Order 11 next to its code.
        /// </summary>
        private string _DescAgrupadorRegraProduto;
        [DataMember(Name = "DescAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Agrupador do Produto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegraProduto
        {
            get { return this._DescAgrupadorRegraProduto; }
            set { if (!Equals(this._DescAgrupadorRegraProduto, value)) { this.ValidateProperty("DescAgrupadorRegraProduto", value); this.RaiseDataMemberChanging("DescAgrupadorRegraProduto"); this._DescAgrupadorRegraProduto = value; this.RaiseDataMemberChanged("DescAgrupadorRegraProduto"); } }
        }

        /// <summary>
        /// Operation purpose id from ID_FINALIDADE_OPERACAO, nullable. Its filter key goes through
        /// LCF_FINALIDADE, the first of the three purpose joins on the rule.
        /// </summary>
        private short? _IdFinalidade;
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Finalidade", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return this._IdFinalidade; }
            // For a nullable short, Equals treats two nulls as equal, so clearing an already empty
            // purpose raises nothing, while null to 5 or 5 to null runs the full sequence.
            set { if (!Equals(this._IdFinalidade, value)) { this.ValidateProperty("IdFinalidade", value); this.RaiseDataMemberChanging("IdFinalidade"); this._IdFinalidade = value; this.RaiseDataMemberChanged("IdFinalidade"); } }
        }

        /// <summary>
        /// Description of the operation purpose through LCF_FINALIDADE. It is null when
        /// ID_FINALIDADE_OPERACAO has no match.
        /// </summary>
        private string _DescFinalidade;
        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Finalidade", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return this._DescFinalidade; }
            set { if (!Equals(this._DescFinalidade, value)) { this.ValidateProperty("DescFinalidade", value); this.RaiseDataMemberChanging("DescFinalidade"); this._DescFinalidade = value; this.RaiseDataMemberChanged("DescFinalidade"); } }
        }

        /// <summary>
        /// Fiscal item purpose id from ID_FINALIDADE_ITEM_FISCAL. Its description comes through
        /// LCF_FINALIDADE1, the second purpose join, so each of the three purposes reads its own
        /// description.
        /// </summary>
        private short? _IdFinalidadeItem;
        [DataMember(Name = "IdFinalidadeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Finalidade Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE")]
        public short? IdFinalidadeItem
        {
            get { return this._IdFinalidadeItem; }
            set { if (!Equals(this._IdFinalidadeItem, value)) { this.ValidateProperty("IdFinalidadeItem", value); this.RaiseDataMemberChanging("IdFinalidadeItem"); this._IdFinalidadeItem = value; this.RaiseDataMemberChanged("IdFinalidadeItem"); } }
        }

        /// <summary>
        /// Fiscal item purpose description through LCF_FINALIDADE1, at Order 15.
        /// </summary>
        private string _DescFinalidadeItem;
        [DataMember(Name = "DescFinalidadeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Finalidade Item", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE")]
        public string DescFinalidadeItem
        {
            get { return this._DescFinalidadeItem; }
            set { if (!Equals(this._DescFinalidadeItem, value)) { this.ValidateProperty("DescFinalidadeItem", value); this.RaiseDataMemberChanging("DescFinalidadeItem"); this._DescFinalidadeItem = value; this.RaiseDataMemberChanged("DescFinalidadeItem"); } }
        }

        /// <summary>
        /// Stock movement purpose id from ID_FINALIDADE_STK_MOV, with LCF_FINALIDADE2 as its join.
        /// It may be null.
        /// </summary>
        private short? _IdFinalidadeStk;
        [DataMember(Name = "IdFinalidadeStk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Finalidade Estoque", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE")]
        public short? IdFinalidadeStk
        {
            get { return this._IdFinalidadeStk; }
            set { if (!Equals(this._IdFinalidadeStk, value)) { this.ValidateProperty("IdFinalidadeStk", value); this.RaiseDataMemberChanging("IdFinalidadeStk"); this._IdFinalidadeStk = value; this.RaiseDataMemberChanged("IdFinalidadeStk"); } }
        }

        /// <summary>
        /// Stock movement purpose description through LCF_FINALIDADE2, null when the rule names no
        /// stock purpose.
        /// </summary>
        private string _DescFinalidadeStk;
        [DataMember(Name = "DescFinalidadeStk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Finalidade Estoque", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE")]
        public string DescFinalidadeStk
        {
            get { return this._DescFinalidadeStk; }
            set { if (!Equals(this._DescFinalidadeStk, value)) { this.ValidateProperty("DescFinalidadeStk", value); this.RaiseDataMemberChanging("DescFinalidadeStk"); this._DescFinalidadeStk = value; this.RaiseDataMemberChanged("DescFinalidadeStk"); } }
        }

        /// <summary>
        /// Operation id from ID_OPERACAO, a non-nullable short (IsNull[false]) like IdImposto and
        /// IdPais.
        /// </summary>
        private short _IdOperacao;
        [DataMember(Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Operação", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO")]
        public short IdOperacao
        {
            get { return this._IdOperacao; }
            set { if (!Equals(this._IdOperacao, value)) { this.ValidateProperty("IdOperacao", value); this.RaiseDataMemberChanging("IdOperacao"); this._IdOperacao = value; this.RaiseDataMemberChanged("IdOperacao"); } }
        }

        /// <summary>
        /// Operation description read through LCF_OPERACAO, shown as "Operação".
        /// </summary>
        private string _DescOperacao;
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Operação", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get { return this._DescOperacao; }
            set { if (!Equals(this._DescOperacao, value)) { this.ValidateProperty("DescOperacao", value); this.RaiseDataMemberChanging("DescOperacao"); this._DescOperacao = value; this.RaiseDataMemberChanged("DescOperacao"); } }
        }

        /// <summary>
        /// Goods origin id, a nullable byte read from ID_ORIGEM_MERCADORIA, the only byte-typed
        /// field of the row.
        /// </summary>
        private byte? _IdOrigemMercadoria;
        [DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public byte? IdOrigemMercadoria
        {
            get { return this._IdOrigemMercadoria; }
            // Same guarded sequence as the other setters. A byte? holding null compared with null
            // raises nothing, and 0 is a real value distinct from null.
            set { if (!Equals(this._IdOrigemMercadoria, value)) { this.ValidateProperty("IdOrigemMercadoria", value); this.RaiseDataMemberChanging("IdOrigemMercadoria"); this._IdOrigemMercadoria = value; this.RaiseDataMemberChanged("IdOrigemMercadoria"); } }
        }

        /// <summary>
        /// Goods origin code read through LCF_ORIGEM_MERCADORIA, at Order 21.
        /// </summary>
        private string _CodOrigemMercadoria;
        [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Origem Mercadoria", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria
        {
            get { return this._CodOrigemMercadoria; }
            set { if (!Equals(this._CodOrigemMercadoria, value)) { this.ValidateProperty("CodOrigemMercadoria", value); this.RaiseDataMemberChanging("CodOrigemMercadoria"); this._CodOrigemMercadoria = value; this.RaiseDataMemberChanged("CodOrigemMercadoria"); } }
        }

        /// <summary>
        /// Goods origin description from the same LCF_ORIGEM_MERCADORIA join, filled or null
        /// together with the code.
        /// </summary>
        private string _DescOrigemMercadoria;
        [DataMember(Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Origem Mercadoria", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        public string DescOrigemMercadoria
        {
            get { return this._DescOrigemMercadoria; }
            set { if (!Equals(this._DescOrigemMercadoria, value)) { this.ValidateProperty("DescOrigemMercadoria", value); this.RaiseDataMemberChanging("DescOrigemMercadoria"); this._DescOrigemMercadoria = value; this.RaiseDataMemberChanged("DescOrigemMercadoria"); } }
        }

        /// <summary>
        /// Country id from ID_PAIS, non-nullable. The three country joins are GEO_PAIS for this
        /// one, GEO_PAIS1 for origin and GEO_PAIS2 for destination.
        /// </summary>
        private short _IdPais;
        [DataMember(Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id País", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get { return this._IdPais; }
            set { if (!Equals(this._IdPais, value)) { this.ValidateProperty("IdPais", value); this.RaiseDataMemberChanging("IdPais"); this._IdPais = value; this.RaiseDataMemberChanged("IdPais"); } }
        }

        /// <summary>
        /// Country abbreviation read through GEO_PAIS.
        /// </summary>
        private string _SiglaPais;
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Sigla País", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get { return this._SiglaPais; }
            set { if (!Equals(this._SiglaPais, value)) { this.ValidateProperty("SiglaPais", value); this.RaiseDataMemberChanging("SiglaPais"); this._SiglaPais = value; this.RaiseDataMemberChanged("SiglaPais"); } }
        }

        /// <summary>
        /// Country name read through GEO_PAIS, shown as "País".
        /// </summary>
        private string _DescPais;
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "País", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return this._DescPais; }
            set { if (!Equals(this._DescPais, value)) { this.ValidateProperty("DescPais", value); this.RaiseDataMemberChanging("DescPais"); this._DescPais = value; this.RaiseDataMemberChanged("DescPais"); } }
        }

        /// <summary>
        /// Origin country id from ID_PAIS_ORIGEM, nullable, whose join is GEO_PAIS1.
        /// </summary>
        private short? _IdPaisOrigem;
        [DataMember(Name = "IdPaisOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id País Origem", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
        public short? IdPaisOrigem
        {
            get { return this._IdPaisOrigem; }
            set { if (!Equals(this._IdPaisOrigem, value)) { this.ValidateProperty("IdPaisOrigem", value); this.RaiseDataMemberChanging("IdPaisOrigem"); this._IdPaisOrigem = value; this.RaiseDataMemberChanged("IdPaisOrigem"); } }
        }

        /// <summary>
        /// Origin country abbreviation through GEO_PAIS1, null when the rule names no origin
        /// country.
        /// </summary>
        private string _SiglaPaisOrigem;
        [DataMember(Name = "SiglaPaisOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Sigla País Origem", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
        public string SiglaPaisOrigem
        {
            get { return this._SiglaPaisOrigem; }
            set { if (!Equals(this._SiglaPaisOrigem, value)) { this.ValidateProperty("SiglaPaisOrigem", value); this.RaiseDataMemberChanging("SiglaPaisOrigem"); this._SiglaPaisOrigem = value; this.RaiseDataMemberChanged("SiglaPaisOrigem"); } }
        }

        /// <summary>
        /// Origin country name through GEO_PAIS1, at Order 28.
        /// </summary>
        private string _DescPaisOrigem;
        [DataMember(Name = "DescPaisOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "País Origem", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]
        public string DescPaisOrigem
        {
            get { return this._DescPaisOrigem; }
            set { if (!Equals(this._DescPaisOrigem, value)) { this.ValidateProperty("DescPaisOrigem", value); this.RaiseDataMemberChanging("DescPaisOrigem"); this._DescPaisOrigem = value; this.RaiseDataMemberChanged("DescPaisOrigem"); } }
        }

        /// <summary>
        /// Destination country id from ID_PAIS_DESTINO, nullable, whose join is GEO_PAIS2.
        /// </summary>
        private short? _IdPaisDestino;
        [DataMember(Name = "IdPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id País Destino", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
        public short? IdPaisDestino
        {
            get { return this._IdPaisDestino; }
            set { if (!Equals(this._IdPaisDestino, value)) { this.ValidateProperty("IdPaisDestino", value); this.RaiseDataMemberChanging("IdPaisDestino"); this._IdPaisDestino = value; this.RaiseDataMemberChanged("IdPaisDestino"); } }
        }

        /// <summary>
        /// Destination country abbreviation through GEO_PAIS2.
        /// </summary>
        private string _SiglaPaisDestino;
        [DataMember(Name = "SiglaPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Sigla País Destino", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
        public string SiglaPaisDestino
        {
            get { return this._SiglaPaisDestino; }
            set { if (!Equals(this._SiglaPaisDestino, value)) { this.ValidateProperty("SiglaPaisDestino", value); this.RaiseDataMemberChanging("SiglaPaisDestino"); this._SiglaPaisDestino = value; this.RaiseDataMemberChanged("SiglaPaisDestino"); } }
        }

        /// <summary>
        /// Destination country name through GEO_PAIS2, the last country field at Order 31.
        /// </summary>
        private string _DescPaisDestino;
        [DataMember(Name = "DescPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "País Destino", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]
        public string DescPaisDestino
        {
            get { return this._DescPaisDestino; }
            set { if (!Equals(this._DescPaisDestino, value)) { this.ValidateProperty("DescPaisDestino", value); this.RaiseDataMemberChanging("DescPaisDestino"); this._DescPaisDestino = value; this.RaiseDataMemberChanged("DescPaisDestino"); } }
        }

        /// <summary>
        /// Origin state id from ID_UF_ORIGEM, nullable. GEO_UNIDADE_FEDERACAO holds the origin
        /// state and GEO_UNIDADE_FEDERACAO1 the destination state.
        /// </summary>
        private short? _IdUfOrigem;
        [DataMember(Name = "IdUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id UF Origem", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfOrigem
        {
            get { return this._IdUfOrigem; }
            set { if (!Equals(this._IdUfOrigem, value)) { this.ValidateProperty("IdUfOrigem", value); this.RaiseDataMemberChanging("IdUfOrigem"); this._IdUfOrigem = value; this.RaiseDataMemberChanged("IdUfOrigem"); } }
        }

        /// <summary>
        /// Origin state abbreviation through GEO_UNIDADE_FEDERACAO.
        /// </summary>
        private string _SiglaUfOrigem;
        [DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Sigla UF Origem", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfOrigem
        {
            get { return this._SiglaUfOrigem; }
            set { if (!Equals(this._SiglaUfOrigem, value)) { this.ValidateProperty("SiglaUfOrigem", value); this.RaiseDataMemberChanging("SiglaUfOrigem"); this._SiglaUfOrigem = value; this.RaiseDataMemberChanged("SiglaUfOrigem"); } }
        }

        /// <summary>
        /// Origin state name through GEO_UNIDADE_FEDERACAO, null when the rule names no origin
        /// state.
        /// </summary>
        private string _DescUfOrigem;
        [DataMember(Name = "DescUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "UF Origem", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUfOrigem
        {
            get { return this._DescUfOrigem; }
            set { if (!Equals(this._DescUfOrigem, value)) { this.ValidateProperty("DescUfOrigem", value); this.RaiseDataMemberChanging("DescUfOrigem"); this._DescUfOrigem = value; this.RaiseDataMemberChanged("DescUfOrigem"); } }
        }

        /// <summary>
        /// Destination state id from ID_UF_DESTINO, joined as GEO_UNIDADE_FEDERACAO1.
        /// </summary>
        private short? _IdUfDestino;
        [DataMember(Name = "IdUfDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id UF Destino", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
        public short? IdUfDestino
        {
            get { return this._IdUfDestino; }
            set { if (!Equals(this._IdUfDestino, value)) { this.ValidateProperty("IdUfDestino", value); this.RaiseDataMemberChanging("IdUfDestino"); this._IdUfDestino = value; this.RaiseDataMemberChanged("IdUfDestino"); } }
        }

        /// <summary>
        /// Destination state abbreviation through GEO_UNIDADE_FEDERACAO1.
        /// </summary>
        private string _SiglaUfDestino;
        [DataMember(Name = "SiglaUfDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Sigla UF Destino", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
        public string SiglaUfDestino
        {
            get { return this._SiglaUfDestino; }
            set { if (!Equals(this._SiglaUfDestino, value)) { this.ValidateProperty("SiglaUfDestino", value); this.RaiseDataMemberChanging("SiglaUfDestino"); this._SiglaUfDestino = value; this.RaiseDataMemberChanged("SiglaUfDestino"); } }
        }

        /// <summary>
        /// Destination state name through GEO_UNIDADE_FEDERACAO1, at Order 37.
        /// </summary>
        private string _DescUfDestino;
        [DataMember(Name = "DescUfDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "UF Destino", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF")]
        public string DescUfDestino
        {
            get { return this._DescUfDestino; }
            set { if (!Equals(this._DescUfDestino, value)) { this.ValidateProperty("DescUfDestino", value); this.RaiseDataMemberChanging("DescUfDestino"); this._DescUfDestino = value; this.RaiseDataMemberChanged("DescUfDestino"); } }
        }

        /// <summary>
        /// Branch tax regime id from ID_REGIME_TRIBUTARIO_FILIAL. The branch side joins
        /// LCF_REGIME_TRIBUTARIO1 and the third-party side joins LCF_REGIME_TRIBUTARIO, so the
        /// suffix does not follow the order of the fields.
        /// </summary>
        private short? _IdRegimeTributarioFilial;
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Regime Tributário Filial", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            get { return this._IdRegimeTributarioFilial; }
            set { if (!Equals(this._IdRegimeTributarioFilial, value)) { this.ValidateProperty("IdRegimeTributarioFilial", value); this.RaiseDataMemberChanging("IdRegimeTributarioFilial"); this._IdRegimeTributarioFilial = value; this.RaiseDataMemberChanged("IdRegimeTributarioFilial"); } }
        }

        /// <summary>
        /// Branch regime code through LCF_REGIME_TRIBUTARIO1.
        /// </summary>
        private string _CodRegimeTributacaoFilial;
        [DataMember(Name = "CodRegimeTributacaoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Regime Tributação Filial", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacaoFilial
        {
            get { return this._CodRegimeTributacaoFilial; }
            set { if (!Equals(this._CodRegimeTributacaoFilial, value)) { this.ValidateProperty("CodRegimeTributacaoFilial", value); this.RaiseDataMemberChanging("CodRegimeTributacaoFilial"); this._CodRegimeTributacaoFilial = value; this.RaiseDataMemberChanged("CodRegimeTributacaoFilial"); } }
        }

        /// <summary>
        /// Branch regime description through LCF_REGIME_TRIBUTARIO1, null when the branch regime is
        /// not set.
        /// </summary>
        private string _DescRegimeTributacaoFilial;
        [DataMember(Name = "DescRegimeTributacaoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Regime Tributação Filial", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoFilial
        {
            get { return this._DescRegimeTributacaoFilial; }
            set { if (!Equals(this._DescRegimeTributacaoFilial, value)) { this.ValidateProperty("DescRegimeTributacaoFilial", value); this.RaiseDataMemberChanging("DescRegimeTributacaoFilial"); this._DescRegimeTributacaoFilial = value; this.RaiseDataMemberChanged("DescRegimeTributacaoFilial"); } }
        }

        /// <summary>
        /// Third-party regime id from ID_REGIME_TRIBUTARIO_PFJ, joined as LCF_REGIME_TRIBUTARIO
        /// with no suffix.
        /// </summary>
        private short? _IdRegimeTributarioTerceiro;
        [DataMember(Name = "IdRegimeTributarioTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Regime Tributário Terceiro", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioTerceiro
        {
            get { return this._IdRegimeTributarioTerceiro; }
            set { if (!Equals(this._IdRegimeTributarioTerceiro, value)) { this.ValidateProperty("IdRegimeTributarioTerceiro", value); this.RaiseDataMemberChanging("IdRegimeTributarioTerceiro"); this._IdRegimeTributarioTerceiro = value; this.RaiseDataMemberChanged("IdRegimeTributarioTerceiro"); } }
        }

        /// <summary>
        /// Third-party regime code through LCF_REGIME_TRIBUTARIO.
        /// </summary>
        private string _CodRegimeTributacaoTerceiro;
        [DataMember(Name = "CodRegimeTributacaoTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cód. Regime Tributação Terceiro", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacaoTerceiro
        {
            get { return this._CodRegimeTributacaoTerceiro; }
            set { if (!Equals(this._CodRegimeTributacaoTerceiro, value)) { this.ValidateProperty("CodRegimeTributacaoTerceiro", value); this.RaiseDataMemberChanging("CodRegimeTributacaoTerceiro"); this._CodRegimeTributacaoTerceiro = value; this.RaiseDataMemberChanged("CodRegimeTributacaoTerceiro"); } }
        }

        /// <summary>
        /// Third-party regime description through LCF_REGIME_TRIBUTARIO, at Order 43.
        /// </summary>
        private string _DescRegimeTributacaoTerceiro;
        [DataMember(Name = "DescRegimeTributacaoTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Regime Tributação Terceiro", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoTerceiro
        {
            get { return this._DescRegimeTributacaoTerceiro; }
            set { if (!Equals(this._DescRegimeTributacaoTerceiro, value)) { this.ValidateProperty("DescRegimeTributacaoTerceiro", value); this.RaiseDataMemberChanging("DescRegimeTributacaoTerceiro"); this._DescRegimeTributacaoTerceiro = value; this.RaiseDataMemberChanged("DescRegimeTributacaoTerceiro"); } }
        }

        /// <summary>
        /// Third-party fiscal indicator id from ID_INDICADOR_FISCAL_PFJ, labelled "Terceiro" and
        /// joined as LCF_INDICADOR_FISCAL_PFJ.
        /// </summary>
        private short? _IdIndicadorFiscalPfj;
        [DataMember(Name = "IdIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Indicador Fiscal Terceiro", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalPfj
        {
            get { return this._IdIndicadorFiscalPfj; }
            set { if (!Equals(this._IdIndicadorFiscalPfj, value)) { this.ValidateProperty("IdIndicadorFiscalPfj", value); this.RaiseDataMemberChanging("IdIndicadorFiscalPfj"); this._IdIndicadorFiscalPfj = value; this.RaiseDataMemberChanged("IdIndicadorFiscalPfj"); } }
        }

        /// <summary>
        /// Third-party fiscal indicator description through LCF_INDICADOR_FISCAL_PFJ.
        /// </summary>
        private string _DescIndicadorFiscalPfj;
        [DataMember(Name = "DescIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Indicador Fiscal Terceiro", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalPfj
        {
            get { return this._DescIndicadorFiscalPfj; }
            set { if (!Equals(this._DescIndicadorFiscalPfj, value)) { this.ValidateProperty("DescIndicadorFiscalPfj", value); this.RaiseDataMemberChanging("DescIndicadorFiscalPfj"); this._DescIndicadorFiscalPfj = value; this.RaiseDataMemberChanged("DescIndicadorFiscalPfj"); } }
        }

        /// <summary>
        /// Despite the suffix 1, this is the branch's fiscal indicator: it reads
        /// ID_INDICADOR_FISCAL_FILIAL, is labelled "Filial", and joins as
        /// LCF_INDICADOR_FISCAL_PFJ1.
        /// </summary>
        private short? _IdIndicadorFiscalPfj1;
        [DataMember(Name = "IdIndicadorFiscalPfj1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Indicador Fiscal Filial", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalPfj1
        {
            get { return this._IdIndicadorFiscalPfj1; }
            set { if (!Equals(this._IdIndicadorFiscalPfj1, value)) { this.ValidateProperty("IdIndicadorFiscalPfj1", value); this.RaiseDataMemberChanging("IdIndicadorFiscalPfj1"); this._IdIndicadorFiscalPfj1 = value; this.RaiseDataMemberChanged("IdIndicadorFiscalPfj1"); } }
        }

        /// <summary>
        /// Branch fiscal indicator description through LCF_INDICADOR_FISCAL_PFJ1, at Order 47.
        /// </summary>
        private string _DescIndicadorFiscalPfj1;
        [DataMember(Name = "DescIndicadorFiscalPfj1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Indicador Fiscal Filial", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalPfj1
        {
            get { return this._DescIndicadorFiscalPfj1; }
            set { if (!Equals(this._DescIndicadorFiscalPfj1, value)) { this.ValidateProperty("DescIndicadorFiscalPfj1", value); this.RaiseDataMemberChanging("DescIndicadorFiscalPfj1"); this._DescIndicadorFiscalPfj1 = value; this.RaiseDataMemberChanged("DescIndicadorFiscalPfj1"); } }
        }

        /// <summary>
        /// First fiscal classification code of the rule's range, read straight from
        /// COD_CLASSIF_FISCAL_INICIAL without a classification join. LcfImpostoRegra instead reads
        /// it through LCF_CLASSIF_FISCAL.
        /// </summary>
        private string _CodClassifFiscalInicial;
        [DataMember(Name = "CodClassifFiscalInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Classif. Fiscal Inicial", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL")]
        public string CodClassifFiscalInicial
        {
            get { return this._CodClassifFiscalInicial; }
            set { if (!Equals(this._CodClassifFiscalInicial, value)) { this.ValidateProperty("CodClassifFiscalInicial", value); this.RaiseDataMemberChanging("CodClassifFiscalInicial"); this._CodClassifFiscalInicial = value; this.RaiseDataMemberChanged("CodClassifFiscalInicial"); } }
        }

        /// <summary>
        /// Set to empty text on every row from OnSearchingReplacement. Its FilterDataKey and EdmKey
        /// are '' instead of a column path, so no stored description stands behind it.
        /// </summary>
        private string _DescClassifFiscalInicial;
        [DataMember(Name = "DescClassifFiscalInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Desc. Classif. Fiscal Inicial", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescClassifFiscalInicial
        {
            get { return this._DescClassifFiscalInicial; }
            // The new row starts at null, so the initializer's assignment of "" differs from it
            // and runs the full sequence once.
            set { if (!Equals(this._DescClassifFiscalInicial, value)) { this.ValidateProperty("DescClassifFiscalInicial", value); this.RaiseDataMemberChanging("DescClassifFiscalInicial"); this._DescClassifFiscalInicial = value; this.RaiseDataMemberChanged("DescClassifFiscalInicial"); } }
        }

        /// <summary>
        /// Last fiscal classification code of the range, read straight from
        /// COD_CLASSIF_FISCAL_FINAL, the counterpart of CodClassifFiscalInicial.
        /// </summary>
        private string _CodClassifFiscalFinal;
        [DataMember(Name = "CodClassifFiscalFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Classif. Fiscal Final", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL")]
        public string CodClassifFiscalFinal
        {
            get { return this._CodClassifFiscalFinal; }
            set { if (!Equals(this._CodClassifFiscalFinal, value)) { this.ValidateProperty("CodClassifFiscalFinal", value); this.RaiseDataMemberChanging("CodClassifFiscalFinal"); this._CodClassifFiscalFinal = value; this.RaiseDataMemberChanged("CodClassifFiscalFinal"); } }
        }

        /// <summary>
        /// Set to empty text like the initial description, with '' as its filter and EDM keys.
        /// </summary>
        private string _DescClassifFiscalFinal;
        [DataMember(Name = "DescClassifFiscalFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Desc. Classif. Fiscal Final", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescClassifFiscalFinal
        {
            get { return this._DescClassifFiscalFinal; }
            set { if (!Equals(this._DescClassifFiscalFinal, value)) { this.ValidateProperty("DescClassifFiscalFinal", value); this.RaiseDataMemberChanging("DescClassifFiscalFinal"); this._DescClassifFiscalFinal = value; this.RaiseDataMemberChanged("DescClassifFiscalFinal"); } }
        }

        /// <summary>
        /// Set to 0 on every row, so it cannot tell rows apart. Code that needs a row's identity
        /// should read IdImpostoRegra, which holds the column the view declares as its key.
        /// </summary>
        private long _ID;
        [DataMember(Name = "ID", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "ID", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public long ID
        {
            get { return this._ID; }
            // OnSearchingReplacement assigns 0 and a new row already holds 0, so that assignment
            // raises no notices; Selecionado = false behaves the same way.
            set { if (!Equals(this._ID, value)) { this.ValidateProperty("ID", value); this.RaiseDataMemberChanging("ID"); this._ID = value; this.RaiseDataMemberChanged("ID"); } }
        }

        /// <summary>The result rows of the search: every tax rule that the Entity SQL condition selects.</summary>
        public static IQueryable<LcfImpostoRegraResult> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Same Entity SQL handling as the LcfImpostoRegra search: an empty condition becomes
            // "true" and null parameters become an empty array. The rows are built inside the
            // query through the property setters, so each differing assignment runs the change
            // sequence once. The returned query is deferred, so filters, sorts or paging the
            // caller adds still run in the same SQL.
            return context.LCF_IMPOSTO_REGRA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LcfImpostoRegraResult
                {
                    IdImpostoRegra = e.ID_IMPOSTO_REGRA,
                    DescImpostoRegra = e.DESC_IMPOSTO_REGRA,
                    Selecionado = false,
                    IdImposto = e.ID_IMPOSTO,
                    CodImposto = e.LCF_IMPOSTO.COD_IMPOSTO,
                    DescImposto = e.LCF_IMPOSTO.DESC_IMPOSTO,
                    CodAgrupadorRegraFilial = e.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraFilial = e.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA,
                    CodAgrupadorRegraPfj = e.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraPfj = e.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA,
                    CodAgrupadorRegraProduto = e.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA,
                    DescAgrupadorRegraProduto = e.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA,
                    IdFinalidade = e.ID_FINALIDADE_OPERACAO,
                    DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                    IdFinalidadeItem = e.ID_FINALIDADE_ITEM_FISCAL,
                    DescFinalidadeItem = e.LCF_FINALIDADE1.DESC_FINALIDADE,
                    IdFinalidadeStk = e.ID_FINALIDADE_STK_MOV,
                    DescFinalidadeStk = e.LCF_FINALIDADE2.DESC_FINALIDADE,
                    IdOperacao = e.ID_OPERACAO,
                    DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                    IdOrigemMercadoria = e.ID_ORIGEM_MERCADORIA,
                    CodOrigemMercadoria = e.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOrigemMercadoria = e.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    IdPais = e.ID_PAIS,
                    SiglaPais = e.GEO_PAIS.SIGLA_PAIS,
                    DescPais = e.GEO_PAIS.DESC_PAIS,
                    IdPaisOrigem = e.ID_PAIS_ORIGEM,
                    SiglaPaisOrigem = e.GEO_PAIS1.SIGLA_PAIS,
                    DescPaisOrigem = e.GEO_PAIS1.DESC_PAIS,
                    IdPaisDestino = e.ID_PAIS_DESTINO,
                    SiglaPaisDestino = e.GEO_PAIS2.SIGLA_PAIS,
                    DescPaisDestino = e.GEO_PAIS2.DESC_PAIS,
                    IdUfOrigem = e.ID_UF_ORIGEM,
                    SiglaUfOrigem = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    DescUfOrigem = e.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    IdUfDestino = e.ID_UF_DESTINO,
                    SiglaUfDestino = e.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                    DescUfDestino = e.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                    IdRegimeTributarioFilial = e.ID_REGIME_TRIBUTARIO_FILIAL,
                    CodRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    IdRegimeTributarioTerceiro = e.ID_REGIME_TRIBUTARIO_PFJ,
                    CodRegimeTributacaoTerceiro = e.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoTerceiro = e.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                    IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfj = e.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    IdIndicadorFiscalPfj1 = e.ID_INDICADOR_FISCAL_FILIAL,
                    DescIndicadorFiscalPfj1 = e.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    CodClassifFiscalInicial = e.COD_CLASSIF_FISCAL_INICIAL,
                    DescClassifFiscalInicial = "",
                    CodClassifFiscalFinal = e.COD_CLASSIF_FISCAL_FINAL,
                    DescClassifFiscalFinal = "",
                    ID = 0
                });
        }
    }
}
