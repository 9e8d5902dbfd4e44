/*
 * Lists the slip query screen's slips read-only. OnSearchingReplacement filters STK_ROMANEIO with
 * a dynamic Where and projects each row into this class, reusing the stock slip screen's columns
 * and filling the merchandise group fields with constants. Items are loaded only when asked for:
 * FillDetails asks the domain service for the slip's items by id and keeps them in the backing
 * list. ResetDetails drops them, so the next FillDetails queries again, and GetFlatEntities walks
 * the slip and whatever items are loaded. The two static hooks let the branch and price table
 * lookups be narrowed before they run.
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

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// The slip of the slip query screen (missing from the first commit): the stock slip screen's slip view, whose columns
    /// it shows, with the screen's merchandise group filter fields, its items as this screen's items, the replacement query
    /// its service reads the slips through and the hooks of its lookups.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[true];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|MVD_DOCUMENTO_TIPO:IdDocumentoTipo|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|LJV_LOJA:IdLoja|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    public class StkRomaneio : Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio
    {
        /// <summary>
        /// Calls the bool constructor with true, so a plain new StkRomaneio gets the base slip's
        /// defaults.
        /// </summary>
        public StkRomaneio() : this(true)
        { }

        /// <summary>
        /// setDefaults is handed unchanged to the base stock slip, and this class adds no defaults
        /// of its own.
        /// </summary>
        public StkRomaneio(bool setDefaults) : base(setDefaults)
        { }

        /// <summary>The slips whose rows match dynQuery (Entity SQL over STK_ROMANEIO), as this screen's slips.</summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty dynQuery becomes the literal filter true, which keeps every row, and
            // null parameters become an empty array, so the overload below can pass nulls. The
            // result stays an unexecuted query, and the provider turns Projection into the SELECT.
            // There, the nullable casts with ?? 0 turn a missing operation finality row into 0
            // rather than a null that a short or byte could not hold.
            return context.STK_ROMANEIO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(Projection);
        }

        /// <summary>
        /// Every slip, unfiltered: the nulls go through the null handling of the four-argument
        /// overload.
        /// </summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, null, null, null);
        }

        // The stock slip screen's columns; the merchandise group fields are the constants their data keys read (0 and '').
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
                    IdPrdGrupoMercadologico = 0,
                    DescPrdGrupoMercadologico = "",
                };

        // The slip first, then each of this screen's items.
        public override List<object> GetFlatEntities()
        {
            // The slip itself comes first, so a caller walking the list meets the parent before
            // its items.
            List<object> flatEntities = new List<object>() { this };
            // Reads the backing field, not the property, so flattening a slip whose items were
            // never loaded does not create an empty list. Each item adds its own flat entities,
            // which may be more than the item alone.
            if (_StkRomaneioItemList != null)
                foreach (StkRomaneioItem entity in _StkRomaneioItemList)
                    flatEntities.AddRange(entity.GetFlatEntities());
            return flatEntities;
        }

        /// <summary>
        /// Loads the slip's items (when detailsSplit is null or names StkRomaneioItem) into an empty item list; at level
        /// First the items' own details are not loaded (this screen's items have none).
        /// </summary>
        public virtual void FillDetails(RomaneioConsultaDomainService context, DetailsLevel level, string[] detailsSplit)
        {
            // A non-null detailsSplit that does not name StkRomaneioItem asks for other details,
            // so nothing is loaded. A null detailsSplit loads the items.
            if (detailsSplit != null && !detailsSplit.Contains("StkRomaneioItem"))
                return;
            // Items already present are kept, so repeated calls query once. An empty list, such as
            // the one the property's getter creates, still counts as not loaded and is queried.
            if (_StkRomaneioItemList != null && _StkRomaneioItemList.Count > 0)
                return;
            // Builds one EntitySearch on StkRomaneioItem holding field, operator and value in that
            // order, which reads as IdStkRomaneio == this slip's id.
            EntitySearch e = new EntitySearch("StkRomaneioItem");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is this slip's id at call time; for a slip read through Projection that is
            // its ID_STK_ROMANEIO.
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
            // The service method takes the search list as serialized text, so the list is
            // serialized here.
            string expression = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
            // ToList runs the query at once, and the setter replaces the list, so the loaded items
            // stay with this slip until ResetDetails.
            StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(expression, "").ToList();
        }

        /// <summary>
        /// Clears the loaded items: the next read of StkRomaneioItemList gets a fresh empty list,
        /// and the next FillDetails queries the service again.
        /// </summary>
        public override void ResetDetails()
        {
            _StkRomaneioItemList = null;
        }

        #region LookUp

        /// <summary>Users whose group id differs from their tenant id see only the branches of their own economic group (as the stock slip screen's branch lookup).</summary>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Both ids come from the current user. When they are equal, both null included, the
            // branch lookup is left as it is.
            int? idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro();
            // Only a differing group id narrows the search, by a Where on IdGpecon. Because the
            // query comes by ref, the caller's query is replaced with the narrowed one.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

        /// <summary>
        /// Leaves the price table lookup as the caller built it; the empty body only gives the
        /// lookup a hook to call.
        /// </summary>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Always 0 on slips read through Projection, matching its data key. The attributes show it
        /// as a read-only lookup column kept out of the filter list.
        /// </summary>
        [DataMember(Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Mercadológico", Description = "", Order = 98, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[LookUp];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "LookUpPrdMercadologicoGrupo", EdmKey = "0")]
        public int? IdPrdGrupoMercadologico { get; set; }

        /// <summary>
        /// The text beside the group id. Projection reads it as an empty string, matching its ''
        /// data key.
        /// </summary>
        [DataMember(Name = "DescPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Grupo Mercadológico", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string DescPrdGrupoMercadologico { get; set; }

        /// <summary>The slip's items, as this screen's items.</summary>
        [DataMember(Name = "StkRomaneioItemList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio")]
        public new List<StkRomaneioItem> StkRomaneioItemList
        {
            // Never returns null: a missing list is created empty on first read and kept, and
            // FillDetails still treats that list as not loaded.
            get { return _StkRomaneioItemList ?? (_StkRomaneioItemList = new List<StkRomaneioItem>()); }
            // Accepts null, which puts the slip back in the not-loaded state until the next get.
            set { _StkRomaneioItemList = value; }
        }
        /// <summary>
        /// Null means the items were never loaded or were reset. FillDetails and GetFlatEntities
        /// read this field directly so that checking does not create a list through the getter.
        /// </summary>
        private List<StkRomaneioItem> _StkRomaneioItemList;

        #endregion
    }
}
