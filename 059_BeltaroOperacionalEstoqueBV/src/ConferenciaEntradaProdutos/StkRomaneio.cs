/*
 * Reads the count screen's slips and manages their count lines. OnSearchingReplacement filters
 * STK_ROMANEIO with a dynamic where string and projects each row into this type inside the query.
 * FillDetails asks the domain service for the lines of one slip and back-links them. ResetDetails
 * clears the loaded lines, so the next FillDetails queries again. On save,
 * AdjustHierarchyForSaving rebuilds the parent and child associations between the slip's change
 * set entry and its line entries, and GetFlatEntities flattens the slip, then its lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
    /// The slip of the slip count screen (missing from the first commit): the stock slip screen's slip view, whose columns
    /// it shows, with the screen's count filter fields (the constants their data keys read), its count lines
    /// (StkRomaneioConferencia) as its detail instead of the items, the replacement query its service reads the slips
    /// through, and the detail loading and save linking of the module's slips.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Romaneio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioConferencia];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|MVD_DOCUMENTO_TIPO:IdDocumentoTipo|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|LJV_LOJA:IdLoja|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    public class StkRomaneio : Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio
    {
        /// <summary>
        /// Chains to the other constructor with true, so a slip built without arguments gets the
        /// defaults that the base constructor applies.
        /// </summary>
        public StkRomaneio() : this(true)
        { }

        /// <summary>
        /// Passes the flag straight to the stock slip base; this class sets no fields of its own
        /// here.
        /// </summary>
        public StkRomaneio(bool withDefaultValues) : base(withDefaultValues)
        { }

        /// <summary>The slips whose rows match dynQuery (Entity SQL over STK_ROMANEIO), as this screen's slips.</summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty filter becomes "true", so every slip is returned. Null parameters
            // become an empty array. The projection stays an expression, so the provider
            // translates it with the filter into a single query.
            return context.STK_ROMANEIO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(Projection);
        }

        /// <summary>
        /// With no filter and no parameters, it returns every slip, projected.
        /// </summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        // The stock slip screen's columns; the count filter fields are the constants their data keys read (false and 0).
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> Projection = entity0 => new StkRomaneio
                {
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    NumeroRomaneio = entity0.NUMERO_ROMANEIO,
                    DataRomaneio = entity0.DATA_ROMANEIO,
                    DataStkMov = entity0.DATA_STK_MOV,
                    LxStatusRomaneio = entity0.LX_STATUS_ROMANEIO,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    IdGpecon = entity0.ID_GPECON,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO,
                    SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                    DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxFatorStkMovQtde = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE ?? (short)0,
                    LxFatorStkMovValor = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR ?? (short)0,
                    LxTipoOperacao = (byte?)entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO ?? (byte)0,
                    IdLoja = entity0.ID_LOJA,
                    CodLoja = entity0.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    IdGpeconLoja = (int?)entity0.LJV_LOJA.ID_GPECON,
                    DescGrupoEconomicoLoja = entity0.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdLjvCanalVenda = (int?)entity0.LJV_LOJA.ID_LJV_CANAL_VENDA,
                    IdBandeiraRede = entity0.LJV_LOJA.ID_BANDEIRA_REDE,
                    InativoLoja = (bool?)entity0.LJV_LOJA.INATIVO,
                    IdStkDeposito = entity0.LJV_LOJA.ID_STK_DEPOSITO,
                    CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                    IdTabPreco = entity0.ID_TAB_PRECO,
                    CodTabelaPreco = entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                    DescTabelaPreco = entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                    Inativo = (bool?)entity0.PRD_TABELA_PRECO.INATIVO,
                    IdStkRomaneioOrigem = entity0.ID_STK_ROMANEIO_ORIGEM,
                    NumeroRomaneioOrigem = (int?)entity0.STK_ROMANEIO1.NUMERO_ROMANEIO,
                    CodSkuAdd = "",
                    IndicaConferencia = false,
                    FiltrarSituacaoConferencia = 0,
                };

        // The slip first, then each count line.
        public override List<object> GetFlatEntities()
        {
            // The slip is placed first, so consumers of the flat list meet the parent before any
            // of its lines.
            List<object> flatEntities = new List<object>() { this };
            // This reads the backing field, not the property, so flattening a slip with unloaded
            // lines does not create an empty list.
            if (_StkRomaneioConferenciaList != null)
                foreach (StkRomaneioConferencia entity in _StkRomaneioConferenciaList)
                    flatEntities.AddRange(entity.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Nulling the field makes the next FillDetails pass its already loaded check. The next
        /// property read gets a fresh empty list.
        /// </summary>
        public override void ResetDetails()
        {
            _StkRomaneioConferenciaList = null;
        }

        /// <summary>
        /// Loads the slip's count lines (when viewNames is null or names StkRomaneioConferencia) into an empty list,
        /// filtered by the caller's search and, with take above zero, at most take of them (as the stock slip loads its items).
        /// </summary>
        public virtual void FillDetails(ConferenciaEntradaProdutosDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads the lines. For example, a list holding only "Outro" returns
            // without loading anything.
            if (viewNames != null && !viewNames.Contains("StkRomaneioConferencia"))
                return;
            // Lines already loaded are kept. An empty list counts as not loaded, so a slip with no
            // lines is queried again on each call.
            if (_StkRomaneioConferenciaList != null && _StkRomaneioConferenciaList.Count > 0)
                return;
            // The caller's serialized search is the base. When it is missing, only the slip
            // criterion added below is used.
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This adds a criterion on the count line view made of a field, an operator and a
            // value, matching IdStkRomaneio to this slip's key. For slip 10, it reads
            // IdStkRomaneio == 10.
            EntitySearch e = new EntitySearch("StkRomaneioConferencia");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
            searches.Add(e);
            // The list is serialized back to a string because both service reads take the search
            // in that form.
            string expression = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // A positive take reads one page that starts at row 0. For example, take 50 yields at
            // most the first 50 lines. A take of 0 or below reads every matching line without
            // associations.
            List<StkRomaneioConferencia> lines = take > 0
                ? context.GetPagedStkRomaneioConferencia(expression, 0, take, jEntitySearch).ToList()
                : context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(expression, jEntitySearch).ToList();
            // Each line gets a reference back to this slip, which AdjustHierarchyForSaving checks
            // for null on the line entries it picks.
            foreach (StkRomaneioConferencia line in lines)
                line.StkRomaneio = this;
            this.StkRomaneioConferenciaList = lines;
        }

        /// <summary>
        /// Links the count line entries of the change set that came without associations and carry this slip's key to this
        /// slip (as the module's slips link their items); true when it linked any.
        /// </summary>
        public override bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // It picks the line entries not yet tied to any slip: no parent reference and no
            // current or original associations. They must also carry this slip's key. For example,
            // with slip 10, only the unlinked lines whose IdStkRomaneio is 10 are picked.
            var lineEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is StkRomaneioConferencia &&
                ((StkRomaneioConferencia)e.Entity).StkRomaneio == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((StkRomaneioConferencia)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
            // There is nothing to link, or lines are already attached. The property getter turns a
            // null list into an empty one, so the count never fails on null.
            if (lineEntries.Count == 0 || this.StkRomaneioConferenciaList.Count() > 0)
                return false;
            // The slip's lines become exactly the picked entities, in change set order.
            this.StkRomaneioConferenciaList = lineEntries.Select(e => (StkRomaneioConferencia)e.Entity).ToList();
            // Associations refer to other entries by their position in the change set, so the
            // slip's own position is looked up once for all lines.
            int thisIdx = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> lineIdx = new List<int>();
            foreach (var e in lineEntries)
            {
                // Each line's position is recorded for the slip's association. In the same step,
                // the line's back-reference and its own association to the slip are set.
                lineIdx.Add(changeSet.ChangeSetEntries.IndexOf(e));
                ((StkRomaneioConferencia)e.Entity).StkRomaneio = this;
                // A fresh dictionary is safe here because the filter only picked entries whose
                // associations were null.
                e.Associations = new Dictionary<string, int[]>();
                e.Associations.Add("StkRomaneio", new int[] { thisIdx });
            }
            // The slip may already carry associations for other children, so a dictionary is only
            // created when it is missing.
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            // Dictionary.Add throws on a key it already holds. A second call cannot reach it,
            // because after the first call the list is non-empty and the check above returns
            // false.
            entity.Associations.Add("StkRomaneioConferenciaList", lineIdx.ToArray());
            return true;
        }

        #region Properties

        /// <summary>
        /// The screen checkbox is editable. EmitDefaultValue keeps false in the serialized data
        /// rather than omitting it.
        /// </summary>
        [DataMember(Name = "IndicaConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Conferência", Description = "", Order = 97, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool IndicaConferencia { get; set; }

        /// <summary>
        /// This backs the screen's situation combo box. Its default value of 0 is still serialized
        /// because of EmitDefaultValue.
        /// </summary>
        [DataMember(Name = "FiltrarSituacaoConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação da Conferência", Description = "", Order = 98, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[ComboBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int FiltrarSituacaoConferencia { get; set; }

        /// <summary>The slip's count lines, loaded by FillDetails.</summary>
        [DataMember(Name = "StkRomaneioConferenciaList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioConferencia", "IdStkRomaneio", "IdStkRomaneio")]
        public List<StkRomaneioConferencia> StkRomaneioConferenciaList
        {
            // The getter creates and stores an empty list on first read, so callers never see
            // null. That empty list still counts as not loaded for FillDetails.
            get { return _StkRomaneioConferenciaList ?? (_StkRomaneioConferenciaList = new List<StkRomaneioConferencia>()); }
            // Setting null is allowed. The next read of the property replaces it with an empty
            // list.
            set { _StkRomaneioConferenciaList = value; }
        }
        /// <summary>
        /// Null means the lines were never loaded or were reset. GetFlatEntities and ResetDetails
        /// use the field directly to tell this apart from an empty list.
        /// </summary>
        private List<StkRomaneioConferencia> _StkRomaneioConferenciaList;

        #endregion
    }
}
