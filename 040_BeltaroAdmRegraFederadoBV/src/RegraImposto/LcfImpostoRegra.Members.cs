// Members of the RegraImposto screen's views that their pieces use but the first commit does not hold: the backing fields
// of the tax rule's (LcfImpostoRegra) and its operation composition's notifying properties, the parameterless constructor,
// the save hooks the domain service calls, and the presence/operation-type and CST-group/incidence codes that the name
// properties of the two parent compositions read.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.Processos;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegra
    {
        /// <summary>
        /// These are backing fields for properties declared in the class's other pieces. Nothing in
        /// this piece reads them except the two list fields, which ResetDetails uses.
        /// </summary>
        private string _CodBeneficioFiscal;
        private string _CodNaturezaReceita;
        private string _DescBeneficioFiscal;
        private string _DescCfop;
        private string _DescCfopExterior;
        private string _DescCfopInterestadual;
        private string _DescClassifFiscal;
        private string _DescClassifFiscalFinal;
        private string _DescEnquadramentoLegal;
        private string _DescFinalidade;
        private string _DescFinalidadeItemFiscal;
        private string _DescFinalidadeStkMov;
        private string _DescFormula;
        private string _DescImposto;
        private string _DescImpostoRegra;
        private string _DescIndicadorFiscalFilial;
        private string _DescIndicadorFiscalPfj;
        private string _DescModalidadeBase;
        private string _DescMotivoDesoneracao;
        private string _DescMunicipioDestino;
        private string _DescMunicipioOrigem;
        private string _DescNaturezaReceita;
        private string _DescOperacao;
        private string _DescOrigemMercadoria;
        private string _DescPais;
        private string _DescPaisDestino;
        private string _DescPaisOrigem;
        private string _DescRegimeTributacaoFilial;
        private string _DescRegimeTributacaoPfj;
        private string _DescSituacaoTributaria;
        private string _DescUfDestino;
        private int? _IdBeltaroLocal;
        private int? _IdCodigoBeneficioFiscal;
        private short _IdImpostoModalidadeBase;
        /// <summary>
        /// The rule's key is a long. FillDetails searches details by the IdImpostoRegra property
        /// and AdjustHierarchyForSaving compares children's IdImpostoRegra to it.
        /// </summary>
        private long _IdImpostoRegra;
        private short? _IdIndicadorFiscalFilial;
        private short? _IdIndicadorFiscalPfj;
        private int? _IdMotivoDesoneracao;
        private int? _IdMunicipioDestino;
        /// <summary>
        /// int?, Nullable&lt;int&gt; and Nullable&lt;global::System.Int32&gt; are one type, as are
        /// the Int16 and Byte spellings here; only the spelling differs.
        /// </summary>
        private Nullable<global::System.Int32> _IdMunicipioOrigem;
        private int? _IdNaturezaReceita;
        private global::System.Int16 _IdOperacao;
        private Nullable<global::System.Byte> _IdOrigemMercadoria;
        private global::System.Int16 _IdPais;
        private Nullable<global::System.Int16> _IdPaisDestino;
        private short? _IdPaisOrigem;
        private short? _IdRegimeTributarioFilial;
        private short? _IdRegimeTributarioPfj;
        private short? _IdUfDestino;
        private bool _IndicaOperacaoInterestadual;
        /// <summary>
        /// FillDetails and AdjustHierarchyForSaving fill these two detail lists only while they are
        /// empty, and ResetDetails sets them back to null.
        /// </summary>
        private IEnumerable<LcfImpostoRegraNcm> _LcfImpostoRegraNcmList;
        private IEnumerable<LcfImpostoRegraOperacao> _LcfImpostoRegraOperacaoList;
        /// <summary>
        /// This is a nullable presence code beside a non-nullable operation type, the same types as
        /// LxIndicadorPresenca and LxTipoOperacao of LcfImpostoRegraOperacaoParentComposition.
        /// </summary>
        private short? _LxIndicadorPresenca;
        private byte _LxTipoOperacao;
        /// <summary>
        /// OnSavingChanges overwrites this with the computed score on every insert or update.
        /// </summary>
        private Nullable<int> _Pontuacao;
        private decimal _PorcDiferimento;
        private decimal _PorcMargemAgregada;
        private decimal _PorcPagamento;
        private decimal _PorcRecuperacao;
        private decimal _PorcReducaoBase;
        private decimal _PorcRetencao;
        private string _SiglaPais;
        private string _SiglaPaisDestino;
        private string _SiglaPaisOrigem;
        private string _SiglaUfDestino;
        private string _SiglaUfOrigem;
        private long _TemporaryIdImpostoRegra;
        private string _TextoLegalComplementarNf;
        private decimal _ValorAliquota;
        /// <summary>
        /// Both ends of the validity range are nullable, so either end can be left open.
        /// </summary>
        private DateTime? _VigenciaAte;
        private DateTime? _VigenciaDe;

        /// <summary>
        /// Delegates to the constructor overload that takes a bool, passing false, so creation
        /// without arguments runs that overload's setup.
        /// </summary>
        public LcfImpostoRegra() : this(false) { }

        /// <summary>
        /// Builds one list with the rule first, then what each NCM entry returns, then what each
        /// auxiliary operation returns. With two NCMs and one operation that each return only
        /// themselves, the list is [rule, ncm1, ncm2, op1]. Both lists are enumerated, so they must
        /// be set when this runs.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var results = new List<object> { this };
            foreach (var item in this.LcfImpostoRegraNcmList) results.AddRange(item.GetFlatEntities());
            foreach (var item in this.LcfImpostoRegraOperacaoList) results.AddRange(item.GetFlatEntities());
            return results;
        }

        /// <summary>
        /// The children's ResetDetails run first, and only then are the references dropped. Reading
        /// the fields with null checks lets this run even when no list was ever set.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this._LcfImpostoRegraNcmList != null)
                foreach (var item in this._LcfImpostoRegraNcmList) item.ResetDetails();
            if (this._LcfImpostoRegraOperacaoList != null)
                foreach (var item in this._LcfImpostoRegraOperacaoList) item.ResetDetails();
            // The lists are cleared through the properties rather than the fields, so whatever the
            // setters do also runs.
            this.LcfImpostoRegraNcmList = null;
            this.LcfImpostoRegraOperacaoList = null;
        }

        /// <summary>
        /// Puts ChangeState back to "N", the value the field starts with.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        /// <summary>
        /// Loads the rule's NCM ranges and auxiliary operations (details null or naming "LcfImpostoRegraNcm" /
        /// "LcfImpostoRegraOperacao"), the first take of each when take is positive; a filled list is kept.
        /// </summary>
        public virtual void FillDetails(RegraImpostoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            // The caller's criteria are parsed once and shared by both detail searches; null or
            // empty adds no extra criteria.
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // One criterion object serves both detail types. Its three expressions read as
            // IdImpostoRegra == this rule's key, and only EntityName changes between the two
            // searches.
            var byRule = new EntitySearch();
            byRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
            byRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BooleanOperator, "=="));
            // The key is read when FillDetails runs. If it is still 0, only details carrying 0
            // match.
            byRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdImpostoRegra));
            // A detail type is loaded only if details is null (meaning all) or names it, and only
            // while its list is empty. A list that already has items is kept as it is.
            if ((details == null || details.Contains("LcfImpostoRegraNcm")) && this.LcfImpostoRegraNcmList.Count() == 0)
            {
                byRule.EntityName = "LcfImpostoRegraNcm";
                // The key criterion is appended to a copy of the caller's criteria and serialized
                // again. Because the string is made here, renaming byRule afterwards does not
                // alter this search.
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearch.Concat(new[] { byRule }).ToList());
                // With take 5 the paged query returns the first five entries (skip 0); with take 0
                // or less every match is read. ToArray runs the query now, so the list holds rows
                // rather than a pending query on the context.
                this.LcfImpostoRegraNcmList = take > 0
                    ? context.GetPagedLcfImpostoRegraNcm(search, 0, take, jEntitySearch).ToArray()
                    : context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(search, jEntitySearch).ToArray();
            }
            if ((details == null || details.Contains("LcfImpostoRegraOperacao")) && this.LcfImpostoRegraOperacaoList.Count() == 0)
            {
                // Same steps for the auxiliary operations, reusing byRule with the entity name
                // switched.
                byRule.EntityName = "LcfImpostoRegraOperacao";
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearch.Concat(new[] { byRule }).ToList());
                this.LcfImpostoRegraOperacaoList = take > 0
                    ? context.GetPagedLcfImpostoRegraOperacao(search, 0, take, jEntitySearch).ToArray()
                    : context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(search, jEntitySearch).ToArray();
            }
        }

        /// <summary>
        /// This is serialized with the entity, so the value travels with it. It starts at "N", and
        /// ResetChangeState restores that.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return this._changeState; }
            set { this._changeState = value; }
        }
        private string _changeState = "N";

        /// <summary>
        /// Joins to this rule the NCM and auxiliary-operation entries of the change set that came without associations and
        /// carry its key (when the rule came without them), recording the associations both ways by position in the set.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Picks candidate NCM entries: the entity is an NCM, has no parent reference, has no
            // current or original associations, and carries this rule's key. Entries that already
            // point to a parent are left alone.
            var ncms = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraNcm && ((LcfImpostoRegraNcm)e.Entity).LcfImpostoRegra == null
                                                          && e.Associations == null && e.OriginalAssociations == null
                                                          && ((LcfImpostoRegraNcm)e.Entity).IdImpostoRegra == this.IdImpostoRegra).ToList();
            // Same filter for auxiliary operations.
            var operacoes = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraOperacao && ((LcfImpostoRegraOperacao)e.Entity).LcfImpostoRegra == null
                                                          && e.Associations == null && e.OriginalAssociations == null
                                                          && ((LcfImpostoRegraOperacao)e.Entity).IdImpostoRegra == this.IdImpostoRegra).ToList();
            // Either join below sets this.
            var changed = false;
            // Associations in a change set are positions in ChangeSetEntries, so this rule's
            // position is what each child records as its parent.
            var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            // Joins only when candidates exist and the rule has no NCMs yet. If it already holds
            // some, the loose candidates stay unattached.
            if (ncms.Count > 0 && this.LcfImpostoRegraNcmList.Count() == 0)
            {
                // The rule's list receives the child entities in change-set order.
                this.LcfImpostoRegraNcmList = ncms.Select(e => (LcfImpostoRegraNcm)e.Entity).ToList();
                foreach (var child in ncms)
                {
                    ((LcfImpostoRegraNcm)child.Entity).LcfImpostoRegra = this;
                    // Replacing the child's associations does not discard anything, because the
                    // filter picked only entries whose associations were null.
                    child.Associations = new Dictionary<string, int[]> { { "LcfImpostoRegra", new[] { thisIndex } } };
                }
                // The rule may already carry associations, so a dictionary is created only when
                // none exists.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Entries [rule, ncm, ncm] at positions 0, 1 and 2 give the rule
                // "LcfImpostoRegraNcmList" = [1, 2] and each NCM "LcfImpostoRegra" = [0].
                // Dictionary.Add throws if the rule already holds this key.
                entity.Associations.Add("LcfImpostoRegraNcmList", ncms.Select(c => changeSet.ChangeSetEntries.IndexOf(c)).ToArray());
                changed = true;
            }
            // The same join for auxiliary operations, applied independently of the NCM join above.
            if (operacoes.Count > 0 && this.LcfImpostoRegraOperacaoList.Count() == 0)
            {
                this.LcfImpostoRegraOperacaoList = operacoes.Select(e => (LcfImpostoRegraOperacao)e.Entity).ToList();
                foreach (var child in operacoes)
                {
                    ((LcfImpostoRegraOperacao)child.Entity).LcfImpostoRegra = this;
                    child.Associations = new Dictionary<string, int[]> { { "LcfImpostoRegra", new[] { thisIndex } } };
                }
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Same position scheme for the operation list, under its own key.
                entity.Associations.Add("LcfImpostoRegraOperacaoList", operacoes.Select(c => changeSet.ChangeSetEntries.IndexOf(c)).ToArray());
                changed = true;
            }
            // True when either list was joined, false when nothing changed.
            return changed;
        }

        /// <summary>
        /// Before an insert or update is saved (as the local tax rule of 030 RegraImpostoLocal does): the auxiliary
        /// operations of the change set that are not being deleted may not repeat the rule's own operation and purpose nor
        /// each other (ValidaOperacaoAuxiliar), the rule's rates and classification range are checked and normalized
        /// (ValidaRegrasImposto), and its score is computed (CalculaPontuacaoRegraImposto).
        /// </summary>
        public void OnSavingChanges(RegraImpostoDomainService context, ChangeOperation changeOperation)
        {
            // Deletes and any other operation return at once, without checks or scoring.
            if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update) return;
            // Gathers every auxiliary operation in the whole change set that is not being deleted,
            // with no filter on this rule's key. With two rules in one save, each sees the other's
            // operations too.
            var operacoes = context.GetChangeSet().ChangeSetEntries
                .Where(e => e.Entity is LcfImpostoRegraOperacao && e.Operation != DomainOperation.Delete)
                .Select(e => (LcfImpostoRegraOperacao)e.Entity).ToList();
            // A null purpose is passed as 0.
            this.ValidaOperacaoAuxiliar(this.IdOperacao, this.IdFinalidade ?? 0, operacoes);
            // This runs after the auxiliary-operation check and before scoring.
            new ValidaRegrasImposto().VerificaRegrasImposto(this, changeOperation);
            // The score comes last, so it is computed from the values as the validation left them.
            // It replaces any Pontuacao the client sent.
            this.Pontuacao = new CalculaPontuacaoRegraImposto().CalculoPontuacaoRegraImposto(this, changeOperation);
        }
    }

    public partial class LcfImpostoRegraOperacaoParentComposition
    {
        /// <summary>
        /// Backing fields for properties in the composition's other pieces; no member shown here
        /// reads them.
        /// </summary>
        private string _CodCfop;
        private string _CodCfopExterior;
        private string _CodCfopInterestadual;
        private string _CodClassifFiscal;
        private string _CodClassifFiscalFim;
        private string _CodClassifFiscalFinal;
        private string _CodClassifFiscalInicial;
        private string _CodEnquadramentoLegal;
        private string _CodImposto;
        private string _CodModalidadeBase;
        private string _CodMotivoDesoneracao;
        private string _CodOrigemMercadoria;
        private string _CodRegimeTributacao;
        private string _CodRegimeTributacaoPfj;
        private string _DescImpostoRegra;
        private string _DescIndicadorFiscalFilial;
        private string _DescIndicadorFiscalPfj;
        private string _DescModalidadeBase;
        private string _DescMotivoDesoneracao;
        private string _DescMunicipioDestino;
        private string _DescMunicipioOrigem;
        private string _DescOrigemMercadoria;
        private string _DescPais;
        private string _DescPaisDestino;
        private string _DescPaisOrigem;
        private string _DescRegimeTributacaoFilial;
        private string _DescRegimeTributacaoPfj;
        private string _DescSituacaoTributaria;
        private System.Nullable<global::System.Int16> _IdPaisDestino;
        private System.Nullable<global::System.Int16> _IdPaisOrigem;
        private System.Nullable<global::System.Int16> _IdRegimeTributarioFilial;
        private System.Nullable<global::System.Int16> _IdRegimeTributarioPfj;
        private System.Nullable<global::System.Int16> _IdUfDestino;
        private System.Nullable<global::System.Int16> _IdUfOrigem;
        private bool _Inativo;
        private bool _IndicaConsumoFinal;
        private bool _IndicaListaNcm;
        /// <summary>
        /// These have the same types as the LxGrupoCst and LxIncidencia auto-properties of
        /// LcfImpostoRegraNcmParentComposition.
        /// </summary>
        private System.Nullable<global::System.Byte> _LxGrupoCst;
        private short _LxIncidencia;
        private short _LxModalidadeBase;
        private System.Nullable<global::System.Byte> _NivelCfop;
        private Nullable<int> _Pontuacao;
        private decimal _PorcDiferimento;
        private decimal _PorcMargemAgregada;
        private decimal _PorcPagamento;
        private decimal _PorcRecuperacao;
        private decimal _PorcReducaoBase;
        private decimal _PorcRetencao;
        private string _SiglaPais;
        private string _SiglaPaisDestino;
        private string _SiglaPaisOrigem;
        private string _SiglaUfDestino;
        private string _SiglaUfOrigem;
        private string _TextoLegalComplementarNf;
        private decimal _ValorAliquota;
        private Nullable<System.DateTime> _VigenciaAte;
        /// <summary>
        /// The name fields are strings kept apart from the numeric codes LxIndicadorPresenca and
        /// LxTipoOperacao below.
        /// </summary>
        private string _lxIndicadorPresencaName;
        private string _lxTipoOperacaoName;

        /// <summary>
        /// This is an auto-property with no change notification, unlike LcfImpostoRegra's
        /// properties. It is read-only to the screen, nullable as IsNull[true] states, and filtered
        /// through the parent rule's column, one hop from the operation entry.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA")]
        public short? LxIndicadorPresenca { get; set; }

        /// <summary>
        /// A non-nullable byte that defaults to 0. Its filter path goes two hops, through the
        /// parent rule to the operation table.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao { get; set; }

        /// <summary>
        /// Returns the string-to-string map of the LX_INDICADOR_PRESENCA domain, the same domain
        /// the property's DomainName names.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }
    }

    public partial class LcfImpostoRegraNcmParentComposition
    {
        /// <summary>
        /// Nullable and filtered three tables away: the NCM entry, its parent rule, then that
        /// rule's legal framework.
        /// </summary>
        [DataMember(Name = "LxGrupoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo CST", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[LX_GRUPO_CST];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST")]
        public byte? LxGrupoCst { get; set; }

        /// <summary>
        /// A non-nullable short filtered on the parent rule's column; it reads 0 until set.
        /// </summary>
        [DataMember(Name = "LxIncidencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Incidência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INCIDENCIA];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LX_INCIDENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LX_INCIDENCIA")]
        public short LxIncidencia { get; set; }
    }

    /// <summary>The keys, codes and rate of the tax rule that its metadata map, lookups and processes name and no piece holds.</summary>
    public partial class LcfImpostoRegra
    {
        /// <summary>
        /// Every property in this piece follows one pattern. The getter returns the field. The
        /// setter does nothing when the value is equal; otherwise it validates, raises Changing
        /// while the old value is still held, stores the value, then raises Changed.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return this._IdFinalidade; }
            set
            {
                // For short? two nulls are equal, so setting null over null raises no events.
                if (this._IdFinalidade != value)
                {
                    // Validation comes before any event or assignment.
                    this.ValidateProperty("IdFinalidade", value);
                    // Raising Changing before the store and Changed after lets listeners see the
                    // old value and then the new one.
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        /// <summary>
        /// The field sits beside its property; null means no purpose is set.
        /// </summary>
        private short? _IdFinalidade;

        /// <summary>
        /// LCF_FINALIDADE1 is the second reference to the purpose table, kept apart from
        /// IdFinalidade's LCF_FINALIDADE.
        /// </summary>
        [DataMember(Name = "IdFinalidadeItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE")]
        public short? IdFinalidadeItemFiscal
        {
            get { return this._IdFinalidadeItemFiscal; }
            set
            {
                if (this._IdFinalidadeItemFiscal != value)
                {
                    this.ValidateProperty("IdFinalidadeItemFiscal", value);
                    this.RaiseDataMemberChanging("IdFinalidadeItemFiscal");
                    this._IdFinalidadeItemFiscal = value;
                    this.RaiseDataMemberChanged("IdFinalidadeItemFiscal");
                }
            }
        }
        private short? _IdFinalidadeItemFiscal;

        /// <summary>
        /// LCF_FINALIDADE2 is the third reference to that same table.
        /// </summary>
        [DataMember(Name = "IdFinalidadeStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade da Movimentação de Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE")]
        public short? IdFinalidadeStkMov
        {
            get { return this._IdFinalidadeStkMov; }
            set
            {
                if (this._IdFinalidadeStkMov != value)
                {
                    this.ValidateProperty("IdFinalidadeStkMov", value);
                    this.RaiseDataMemberChanging("IdFinalidadeStkMov");
                    this._IdFinalidadeStkMov = value;
                    this.RaiseDataMemberChanged("IdFinalidadeStkMov");
                }
            }
        }
        private short? _IdFinalidadeStkMov;

        /// <summary>
        /// Non-nullable, so an unset CST reads 0, consistent with IsNull[false] in its metadata.
        /// </summary>
        [DataMember(Name = "IdImpostoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação Tributária", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
        public short IdImpostoCst
        {
            get { return this._IdImpostoCst; }
            set
            {
                if (this._IdImpostoCst != value)
                {
                    this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
                    this._IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        private short _IdImpostoCst;

        /// <summary>
        /// The interstate CFOP key, filtered through the ID_CFOP_INTERESTADUAL_S reference; null
        /// leaves it unset.
        /// </summary>
        [DataMember(Name = "IdCfopInterestadual", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP Interestadual", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.ID_CFOP")]
        public short? IdCfopInterestadual
        {
            get { return this._IdCfopInterestadual; }
            set
            {
                if (this._IdCfopInterestadual != value)
                {
                    this.ValidateProperty("IdCfopInterestadual", value);
                    this.RaiseDataMemberChanging("IdCfopInterestadual");
                    this._IdCfopInterestadual = value;
                    this.RaiseDataMemberChanged("IdCfopInterestadual");
                }
            }
        }
        private short? _IdCfopInterestadual;

        /// <summary>
        /// The foreign CFOP key, filtered through its own reference ID_CFOP_EXTERIOR_S.
        /// </summary>
        [DataMember(Name = "IdCfopExterior", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP Exterior", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.ID_CFOP")]
        public short? IdCfopExterior
        {
            get { return this._IdCfopExterior; }
            set
            {
                if (this._IdCfopExterior != value)
                {
                    this.ValidateProperty("IdCfopExterior", value);
                    this.RaiseDataMemberChanging("IdCfopExterior");
                    this._IdCfopExterior = value;
                    this.RaiseDataMemberChanged("IdCfopExterior");
                }
            }
        }
        private short? _IdCfopExterior;

        /// <summary>
        /// The start of the classification range, through LCF_CLASSIF_FISCAL. The end uses the
        /// second reference, LCF_CLASSIF_FISCAL1.
        /// </summary>
        [DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        public short? IdClassifFiscal
        {
            get { return this._IdClassifFiscal; }
            set
            {
                if (this._IdClassifFiscal != value)
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
        private short? _IdClassifFiscal;

        /// <summary>
        /// The end of the range; both ends are nullable, so either can be left out.
        /// </summary>
        [DataMember(Name = "IdClassifFiscalFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL")]
        public short? IdClassifFiscalFinal
        {
            get { return this._IdClassifFiscalFinal; }
            set
            {
                if (this._IdClassifFiscalFinal != value)
                {
                    this.ValidateProperty("IdClassifFiscalFinal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscalFinal");
                    this._IdClassifFiscalFinal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscalFinal");
                }
            }
        }
        private short? _IdClassifFiscalFinal;

        /// <summary>
        /// This Cod pair takes codes from the joined classification tables (LCF_CLASSIF_FISCAL and
        /// LCF_CLASSIF_FISCAL1). CodClassifFiscalInicial and CodClassifFiscalFinal map to columns
        /// of the rule itself.
        /// </summary>
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Classificação Fiscal Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return this._CodClassifFiscal; }
            set
            {
                if (this._CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        private string _CodClassifFiscal;

        /// <summary>
        /// Fim goes through LCF_CLASSIF_FISCAL1, while CodClassifFiscalFinal below is the rule's
        /// own column.
        /// </summary>
        [DataMember(Name = "CodClassifFiscalFim", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Classificação Fiscal Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalFim
        {
            get { return this._CodClassifFiscalFim; }
            set
            {
                if (this._CodClassifFiscalFim != value)
                {
                    this.ValidateProperty("CodClassifFiscalFim", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalFim");
                    this._CodClassifFiscalFim = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalFim");
                }
            }
        }
        private string _CodClassifFiscalFim;

        /// <summary>
        /// Its display name equals IdClassifFiscal's; the filter key, here the rule's own
        /// COD_CLASSIF_FISCAL_INICIAL column, tells them apart.
        /// </summary>
        [DataMember(Name = "CodClassifFiscalInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL")]
        public string CodClassifFiscalInicial
        {
            get { return this._CodClassifFiscalInicial; }
            set
            {
                if (this._CodClassifFiscalInicial != value)
                {
                    this.ValidateProperty("CodClassifFiscalInicial", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalInicial");
                    this._CodClassifFiscalInicial = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalInicial");
                }
            }
        }
        private string _CodClassifFiscalInicial;

        /// <summary>
        /// Its display name equals IdClassifFiscalFinal's; this one maps to the rule's own
        /// COD_CLASSIF_FISCAL_FINAL column.
        /// </summary>
        [DataMember(Name = "CodClassifFiscalFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL")]
        public string CodClassifFiscalFinal
        {
            get { return this._CodClassifFiscalFinal; }
            set
            {
                if (this._CodClassifFiscalFinal != value)
                {
                    this.ValidateProperty("CodClassifFiscalFinal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalFinal");
                    this._CodClassifFiscalFinal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalFinal");
                }
            }
        }
        private string _CodClassifFiscalFinal;

        /// <summary>
        /// There are three grouper keys, for PFJ, branch and product. Each is an int? filtered
        /// through its own reference to the grouping table, and none is required.
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrupador de Regra PFJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA")]
        public int? IdAgrupadorRegraPfj
        {
            get { return this._IdAgrupadorRegraPfj; }
            set
            {
                if (this._IdAgrupadorRegraPfj != value)
                {
                    this.ValidateProperty("IdAgrupadorRegraPfj", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegraPfj");
                    this._IdAgrupadorRegraPfj = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegraPfj");
                }
            }
        }
        private int? _IdAgrupadorRegraPfj;

        [DataMember(Name = "IdAgrupadorRegraFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrupador de Regra Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA")]
        public int? IdAgrupadorRegraFilial
        {
            get { return this._IdAgrupadorRegraFilial; }
            set
            {
                if (this._IdAgrupadorRegraFilial != value)
                {
                    this.ValidateProperty("IdAgrupadorRegraFilial", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegraFilial");
                    this._IdAgrupadorRegraFilial = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegraFilial");
                }
            }
        }
        private int? _IdAgrupadorRegraFilial;

        [DataMember(Name = "IdAgrupadorRegraPrd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrupador de Regra Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
        public int? IdAgrupadorRegraPrd
        {
            get { return this._IdAgrupadorRegraPrd; }
            set
            {
                if (this._IdAgrupadorRegraPrd != value)
                {
                    this.ValidateProperty("IdAgrupadorRegraPrd", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegraPrd");
                    this._IdAgrupadorRegraPrd = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegraPrd");
                }
            }
        }
        private int? _IdAgrupadorRegraPrd;

        /// <summary>
        /// A nullable formula key filtered through LCF_FORMULA.
        /// </summary>
        [DataMember(Name = "IdFormula", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fórmula", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA")]
        public int? IdFormula
        {
            get { return this._IdFormula; }
            set
            {
                if (this._IdFormula != value)
                {
                    this.ValidateProperty("IdFormula", value);
                    this.RaiseDataMemberChanging("IdFormula");
                    this._IdFormula = value;
                    this.RaiseDataMemberChanged("IdFormula");
                }
            }
        }
        private int? _IdFormula;

        /// <summary>
        /// A non-nullable decimal mapped to the rule's ALIQUOTA_IMPOSTO column; the _ValorAliquota
        /// field declared above is a separate value.
        /// </summary>
        [DataMember(Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            get { return this._AliquotaImposto; }
            set
            {
                if (this._AliquotaImposto != value)
                {
                    this.ValidateProperty("AliquotaImposto", value);
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }
        private decimal _AliquotaImposto;

        /// <summary>These two lookup hooks leave the search query unchanged, like the screen's other ones.</summary>
        public static void OnLookingUpLookUpLcfClassifFiscal(ref IQueryable<LookUpLcfClassifFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// The hook for the final-classification lookup; like the one above, it leaves
        /// searchDefinition untouched.
        /// </summary>
        public static void OnLookingUpLookUpLcfClassifFiscal1(ref IQueryable<LookUpLcfClassifFiscal1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        // Only fiscal operation codes of the last level (3), the ones a document carries, are offered (inferred: the local
        // tax rule's hook of 030 RegraImpostoLocal does the same).
        public static void OnLookUpingLookUpLcfCodigoFiscalOperacao(ref IQueryable<LookUpLcfCodigoFiscalOperacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Reassigning through ref is what carries the filter back to the caller. The Where
            // composes onto the still-deferred query.
            searchDefinition = searchDefinition.Where(e => e.NivelCfop == 3);
        }
    }
}
