/*
 * Reads and saves slip count lines as view entities over STK_ROMANEIO_CONFERENCIA.
 * OnSearchingReplacement narrows rows by the caller's dynamic filter and a count-situation value,
 * then left-joins STK_ROMANEIO_ITEM to fill the slip quantity and the difference. OnSavingChanges
 * gates each insert, update or delete by LxStatusConferencia and stamps counter and time; at
 * status 3 it queries the slip item again to set Diferenca and LxStatusConfronto.
 * CreateMetaDataMaps pairs only the stored members with columns, so CodSku, DescSku,
 * QuantidadeRomaneio, Diferenca and the two screen flags get no pair. LoadParent and the
 * StkRomaneio association tie a line to its slip through IdStkRomaneio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
    /// A count line of the slip count screen (missing from the first commit): a view over STK_ROMANEIO_CONFERENCIA with its
    /// product, the slip item's quantity (QuantidadeRomaneio) and the difference of the count from it. Written like the
    /// module's purchase order count line (GalralioPedidoConferencia), whose rules it follows for the slip's items (inferred):
    /// the replacement query filters the lines by the count situation, and a save stamps the counter and, for a count in
    /// analysis, compares the count with the slip.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Conferência];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioConferencia];ReadOnly[false];Entities[STK_ROMANEIO_CONFERENCIA:IdStkRomaneioConferencia|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_CONFERENCIA_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_CONFERENCIA];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioConferencia")]
    public class StkRomaneioConferencia : Entity
    {
        /// <summary>
        /// Chains with true, so a plain new StkRomaneioConferencia() gets the defaults below; only
        /// the bool form with false leaves DataConferencia at DateTime.MinValue and both statuses
        /// at 0.
        /// </summary>
        public StkRomaneioConferencia() : this(true)
        { }

        // As the purchase order count line: a new line is dated now and starts counting, awaiting comparison (1 and 1).
        public StkRomaneioConferencia(bool withDefaultValues) : base()
        {
            // With false no member is touched, so the instance keeps the type defaults until the
            // caller sets them.
            if (withDefaultValues)
            {
                // This date is provisional for saves: OnSavingChanges overwrites it on every
                // insert and update.
                DataConferencia = DateTime.Now;
                LxStatusConferencia = 1;
                // LxStatusConfronto stays 1 unless a save at status 3 finds a slip quantity to
                // compare with.
                LxStatusConfronto = 1;
            }
        }

        // Loads the line's slip (by IdStkRomaneio) into StkRomaneio, as the module's slip items do.
        public void LoadParent(ConferenciaEntradaProdutosDomainService context)
        {
            // Builds a one-condition search, IdStkRomaneio == this line's IdStkRomaneio, from
            // field, operator and value expressions added in that order.
            EntitySearch e = new EntitySearch("StkRomaneio");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
            // The domain service takes the search list as a serialized string, so the single
            // search is wrapped in a list and serialized before the call.
            string expression = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
            // FirstOrDefault leaves StkRomaneio null when no slip has that id, so callers must not
            // assume the parent is set after this call.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(expression, "").FirstOrDefault();
        }

        /// <summary>
        /// Returns a one-item list holding this line alone; the StkRomaneio parent is not added to
        /// it.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Has no body, as the line holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The purchase order count line's rules, on the slip: a line in analysis (3) or finished (4) can't be inserted, a
        /// finished one can't be changed, and neither can be deleted; an insert or update stamps the current user and time
        /// and, in analysis, reads the slip item's quantity, the difference and the comparison status (equal, more, less).
        /// </summary>
        public void OnSavingChanges(ConferenciaEntradaProdutosDomainService context, ChangeOperation changeOperation)
        {
            // Checked before the insert/update branch, so an insert at status 3 or 4 fails here
            // and never reaches the stamping or the slip comparison.
            if (changeOperation == ChangeOperation.Insert && (LxStatusConferencia == 3 || LxStatusConferencia == 4))
                throw new DomainException("Não é possível incluir a conferência com status em análise ou finalizada.");
            // Inserts at status 1 or 2 and updates at any status enter here; an update at status 3
            // goes on to the comparison.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // For an insert this can't fire, since status 4 was already rejected above; it is
                // the guard that stops edits of finished lines.
                if (LxStatusConferencia == 4)
                    throw new DomainException("Não é possivel editar conferencia que tenha item finalizado.");
                // Stamped only after the guards pass, so a rejected save throws before
                // NomeConferente and DataConferencia are touched.
                NomeConferente = UserServiceHelper.GetCurrentUserName();
                DataConferencia = DateTime.Now;
                // Only status 3 recomputes; at 1 or 2, QuantidadeRomaneio, Diferenca and
                // LxStatusConfronto keep whatever values the instance already holds.
                if (LxStatusConferencia == 3)
                {
                    // The item must match on its own id, the slip and the SKU together; if no row
                    // matches all three, the decimal? projection makes FirstOrDefault return null
                    // rather than 0.
                    QuantidadeRomaneio = context.GetEDM().STK_ROMANEIO_ITEM
                        .Where(i => i.ID_STK_ROMANEIO_ITEM == IdStkRomaneioItem && i.ID_STK_ROMANEIO == IdStkRomaneio && i.ID_SKU == IdSku)
                        .Select(i => (decimal?)i.QTDE_ROMANEIO_ITEM).FirstOrDefault();
                    // Lifted decimal arithmetic: counted 12 against 10 gives 2, counted 7 against
                    // 10 gives -3, and a null slip quantity gives null.
                    Diferenca = QtdeConferencia - QuantidadeRomaneio;
                    // For a known quantity exactly one of the three tests holds, compared exactly
                    // (10.00 equals 10); with a null quantity every comparison is false and
                    // LxStatusConfronto keeps its previous value.
                    if (QtdeConferencia == QuantidadeRomaneio)
                        LxStatusConfronto = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO.ConfIgualNf.Value);
                    if (QtdeConferencia > QuantidadeRomaneio)
                        LxStatusConfronto = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO.ConfMaiorQueNF.Value);
                    if (QtdeConferencia < QuantidadeRomaneio)
                        LxStatusConfronto = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO.ConfMenorQueNF.Value);
                }
            }
            // The delete guard reads the status carried by the instance being deleted; a delete at
            // status 1 or 2 passes with no stamping or comparison.
            if (changeOperation == ChangeOperation.Delete && (LxStatusConferencia == 4 || LxStatusConferencia == 3))
                throw new DomainException("Não é possível excluir a conferência com status em análise / finalizada.");
        }

        /// <summary>
        /// The count lines whose rows match dynQuery (Entity SQL over STK_ROMANEIO_CONFERENCIA) (the controller's
        /// InsereConferencias creates them); the search's count situation then keeps (inferred: as the purchase order count
        /// does) 2 the lines counting, 3 those not finished, 1 the finished ones, any other value all of them.
        /// </summary>
        public static IQueryable<StkRomaneioConferencia> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // 0 means no status filter; a null entitySearchList is treated as empty, so situacao
            // stays 0.
            int situacao = 0;
            foreach (var search in entitySearchList ?? new List<EntitySearch>())
            {
                // Read with argument 1 of GetExpressionValue; when several searches carry a
                // non-null value the last one wins, and a value Convert.ToInt32 can't convert
                // throws.
                if (search.GetExpressionValue("FiltrarSituacaoConferencia", 1) != null)
                    situacao = Convert.ToInt32(search.GetExpressionValue("FiltrarSituacaoConferencia", 1));
            }
            // The status codes come from the model's LX_STATUS_CONFERENCIA domain values; held in
            // locals, the query expressions below capture plain ints rather than Convert calls.
            int emContagem = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA.EmContagem.Value);
            int finalizada = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA.Finalizada.Value);
            // A null or empty dynQuery becomes the condition "true", so every row passes, and null
            // parameters become an empty array; this filter runs before the status filter and the
            // join.
            IQueryable<STK_ROMANEIO_CONFERENCIA> lines = context.STK_ROMANEIO_CONFERENCIA.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            if (situacao == 2)
                lines = lines.Where(c => c.LX_STATUS_CONFERENCIA == emContagem);
            else if (situacao == 3)
                lines = lines.Where(c => c.LX_STATUS_CONFERENCIA != finalizada);
            else if (situacao == 1)
                lines = lines.Where(c => c.LX_STATUS_CONFERENCIA == finalizada);
            // The slip item is joined (not read as a first row inside the projection, which SQLite's provider can't write).
            return from c in lines
                   join i in context.STK_ROMANEIO_ITEM on c.ID_STK_ROMANEIO_ITEM equals (long?)i.ID_STK_ROMANEIO_ITEM into itens
                   from i in itens.DefaultIfEmpty()
                   let quantidade = (decimal?)i.QTDE_ROMANEIO_ITEM
                   select new StkRomaneioConferencia
                   {
                       // Each member comes from the line row, its product navigation or the joined
                       // item; QuantidadeRomaneio and Diferenca are null when the item id is null
                       // or has no STK_ROMANEIO_ITEM row, and counted 8 against an item quantity
                       // of 10 projects Diferenca -2. IndicaConferencia and
                       // FiltrarSituacaoConferencia are fixed at false and 0 on every row,
                       // whatever filter was asked for.
                       IdStkRomaneioConferencia = c.ID_STK_ROMANEIO_CONFERENCIA,
                       IdStkRomaneio = c.ID_STK_ROMANEIO,
                       IdSku = c.ID_SKU,
                       CodSku = c.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = c.PRD_SKU_PRODUTO.DESC_SKU,
                       QtdeConferencia = c.QTDE_CONFERENCIA,
                       LxStatusConferencia = c.LX_STATUS_CONFERENCIA,
                       LxStatusConfronto = c.LX_STATUS_CONFRONTO,
                       DataConferencia = c.DATA_CONFERENCIA,
                       NomeConferente = c.NOME_CONFERENTE,
                       IdStkRomaneioItem = c.ID_STK_ROMANEIO_ITEM,
                       ValorRomaneioItem = c.VALOR_ROMANEIO_ITEM,
                       QuantidadeRomaneio = quantidade,
                       Diferenca = c.QTDE_CONFERENCIA - quantidade,
                       IndicaConferencia = false,
                       FiltrarSituacaoConferencia = 0,
                   };
        }

        /// <summary>
        /// Passes null for all three arguments, which the full overload turns into the condition
        /// "true", no parameters and situation 0: every count line, joined to its item.
        /// </summary>
        public static IQueryable<StkRomaneioConferencia> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        /// <summary>
        /// Builds on the base maps, then finds or creates the entry for this entity set and appends
        /// the member-to-column pairs for the stored members.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // Matched by qualified set name, so an entry the base already built is extended in
            // place rather than added twice.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA").FirstOrDefault();
            if (map == null)
            {
                // A new entry gets CheckExistence false and the model's STK_ROMANEIO_CONFERENCIA
                // type, and is added to the list before the pairs are appended to it.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_CONFERENCIA), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA" };
                mapList.Add(map);
            }
            // The only pair with IsKey true: IdStkRomaneioConferencia identifies the row.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA", Source = "IdStkRomaneioConferencia", Target = "ID_STK_ROMANEIO_CONFERENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            // IdStkRomaneio and IdSku are the only pairs flagged IsFK, each naming the set and
            // relation it points at (STK_ROMANEIO, PRD_SKU_PRODUTO).
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.QTDE_CONFERENCIA", Source = "QtdeConferencia", Target = "QTDE_CONFERENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFERENCIA", Source = "LxStatusConferencia", Target = "LX_STATUS_CONFERENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFRONTO", Source = "LxStatusConfronto", Target = "LX_STATUS_CONFRONTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.DATA_CONFERENCIA", Source = "DataConferencia", Target = "DATA_CONFERENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.NOME_CONFERENTE", Source = "NomeConferente", Target = "NOME_CONFERENTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            // IdStkRomaneioItem and ValorRomaneioItem are plain columns of the line, not flagged
            // as a relation to the slip item.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_CONFERENCIA.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_CONFERENCIA", RelationPropertyName = "STK_ROMANEIO_CONFERENCIA" });
            // Ten pairs in all; the joined and computed members have none.
            return mapList;
        }

        #region Properties

        /// <summary>
        /// Key of the line and of the publication view; not editable on the screen, and the only
        /// member whose map pair is marked IsKey.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id da Conferência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA")]
        public long IdStkRomaneioConferencia { get; set; }

        /// <summary>
        /// Slip the line belongs to; LoadParent and the StkRomaneio association both go through it,
        /// and a status-3 save uses it to find the slip item.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Editable product of the line; it is part of the three-way match with the slip item at
        /// status 3, so changing it can leave QuantidadeRomaneio null.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Filled from the product navigation on read; it has no pair in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get; set; }

        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// Counted quantity, compared exactly against the slip quantity when a save at status 3
        /// runs.
        /// </summary>
        [DataMember(Name = "QtdeConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade Conferida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.QTDE_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.QTDE_CONFERENCIA")]
        public decimal QtdeConferencia { get; set; }

        /// <summary>
        /// Count situation: the save rules reject by the values 3 and 4, while the search filters
        /// by the domain's EmContagem and Finalizada codes.
        /// </summary>
        [DataMember(Name = "LxStatusConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação da Conferência", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFERENCIA")]
        public int LxStatusConferencia { get; set; }

        /// <summary>
        /// Comparison result; changed only by a status-3 save that finds a slip quantity, otherwise
        /// left as received or at the constructor's 1.
        /// </summary>
        [DataMember(Name = "LxStatusConfronto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação do Confronto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFRONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFRONTO")]
        public int LxStatusConfronto { get; set; }

        /// <summary>
        /// Not editable on the screen; every insert and update replaces it with the server's local
        /// time.
        /// </summary>
        [DataMember(Name = "DataConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data da Conferência", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.DATA_CONFERENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.DATA_CONFERENCIA")]
        public DateTime DataConferencia { get; set; }

        /// <summary>
        /// Replaced by the current user's name on every insert and update, whatever value the
        /// instance held.
        /// </summary>
        [DataMember(Name = "NomeConferente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Conferente", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.NOME_CONFERENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.NOME_CONFERENTE")]
        public string NomeConferente { get; set; }

        /// <summary>
        /// Nullable link to the slip item; in the search's left join a null id yields no item, so
        /// the slip quantity and difference come back null.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Item do Romaneio", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_ITEM")]
        public long? IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Stored on the line itself and read from its own column, not from the joined item.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor Unitário do Item", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_CONFERENCIA.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_CONFERENCIA.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// Slip item quantity, filled by the join on read and by the item lookup on a status-3
        /// save; excluded from filtering with key 0, since it has no column.
        /// </summary>
        [DataMember(Name = "QuantidadeRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Quantidade do Romaneio", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? QuantidadeRomaneio { get; set; }

        /// <summary>
        /// Counted minus slip quantity, for example 12 - 10 = 2; null whenever the slip quantity is
        /// null.
        /// </summary>
        [DataMember(Name = "Diferenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Diferença", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Diferenca { get; set; }

        /// <summary>
        /// Screen-only flag: the search always projects false and the map has no pair for it.
        /// </summary>
        [DataMember(Name = "IndicaConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Conferência", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool IndicaConferencia { get; set; }

        /// <summary>
        /// Not a column filter; the search reads the value sent under this name from the search
        /// expressions, and always projects 0 back into this member.
        /// </summary>
        [DataMember(Name = "FiltrarSituacaoConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação da Conferência", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int FiltrarSituacaoConferencia { get; set; }

        /// <summary>
        /// Temporary key named by the view's TemporaryKeyName; hidden from generated fields.
        /// </summary>
        [DataMember(Name = "TemporaryIdStkRomaneioConferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Id Stk Romaneio Conferencia (Tmp)")]
        public long TemporaryIdStkRomaneioConferencia
        {
            get
            {
                // While the backing field counts as empty, the getter copies the real key into it;
                // after that it returns the stored value, so a later change of
                // IdStkRomaneioConferencia doesn't move it unless the setter is used.
                if (_TemporaryIdStkRomaneioConferencia.IsNullOrEmpty())
                    _TemporaryIdStkRomaneioConferencia = IdStkRomaneioConferencia;
                return _TemporaryIdStkRomaneioConferencia;
            }
            set { _TemporaryIdStkRomaneioConferencia = value; }
        }
        /// <summary>
        /// Backing field of the temporary key, written by the setter or by the getter's first copy.
        /// </summary>
        private long _TemporaryIdStkRomaneioConferencia;

        /// <summary>The line's slip (set by the slip's FillDetails and AdjustHierarchyForSaving).</summary>
        [DataMember(Name = "StkRomaneio", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioConferencia", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        #endregion
    }
}
