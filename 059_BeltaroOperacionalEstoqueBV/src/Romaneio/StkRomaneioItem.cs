/*
 * Models one line of a stock slip as a view over STK_ROMANEIO_ITEM joined to its product, source
 * and destination deposits, cost, order, and lot, location and serial detail. Each property's
 * attributes name the column path it is read from. The service fills the properties from a query,
 * and every data setter raises changing and changed notifications so edits are tracked. Before an
 * insert, OnSavingChanges copies any movement factor still at 0 from the slip's operation purpose;
 * this needs StkRomaneio to be set first, by the slip or by LoadParent. CreateMetaDataMaps pairs
 * only the item's own columns and keys with properties, and the joined display fields get no entry
 * there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// An item of the Romaneio screen's slip (missing from the first commit; 062 holds only its client copy, whose fields it
    /// has): a publication view over STK_ROMANEIO_ITEM with its product, deposits, cost, order number and lot/location/serial
    /// detail (STK_ROMANEIO_DETALHE). Written like the module's RomaneioMovEstoque item.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino|STK_CUSTO:IdStkCusto];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_DEPOSITO(STK_DEPOSITO)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItem : Entity
    {
        /// <summary>
        /// Delegates to the flag constructor with true. Neither body assigns anything, so every
        /// field starts at its type default: strings and nullables are null, and both movement
        /// factors are 0. OnSavingChanges treats that 0 as unset when the item is inserted.
        /// </summary>
        public StkRomaneioItem() : this(true)
        { }

        /// <summary>
        /// Only Entity's base constructor runs here. No property is given a default value, whatever
        /// flag is passed.
        /// </summary>
        public StkRomaneioItem(bool setDefaults) : base()
        {
        }

        #region Entity Framework [Base]

        // Loads the item's slip (by IdStkRomaneio) into StkRomaneio, as RomaneioMovEstoque's item does.
        public void LoadParent(RomaneioDomainService context)
        {
            // The search is a single field, operator and value triple, which reads as
            // IdStkRomaneio == this item's slip id. IdStkRomaneio must therefore already hold the
            // right id when this is called.
            EntitySearch e = new EntitySearch("StkRomaneio");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
            // The service takes its criteria as a serialized string of a list of searches, so the
            // single search is wrapped in a one-element list before it is serialized.
            string expression = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
            // FirstOrDefault leaves StkRomaneio null when no slip has that id, and any slip
            // already attached is replaced. A null here makes OnSavingChanges return early, so the
            // factors would keep their zeros.
            StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(expression, "").FirstOrDefault();
        }

        /// <summary>
        /// Returns only this item. The class has no child collection, so the flattened list never
        /// holds more than one element.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Left empty because the item holds no detail collection of its own that could be cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// A new item whose movement factors the client left at 0 takes those of its slip's operation purpose (inferred: the
        /// slip view shows the purpose's factors, and the item's columns may not be 0 for a movement to count).
        /// </summary>
        public void OnSavingChanges(RomaneioDomainService context, ChangeOperation changeOperation)
        {
            // Returns early on updates and deletes, when no slip is attached, or when both factors
            // are already non-zero. Only a factor still at 0 is ever replaced, so a value the
            // client set, such as -1, survives.
            if (changeOperation != ChangeOperation.Insert || StkRomaneio == null || (LxFatorStkMovQtde != 0 && LxFatorStkMovValor != 0))
                return;
            // Read once into a local, so the query's filter captures a plain int rather than the
            // slip object.
            int idOperacaoFinalidade = StkRomaneio.IdOperacaoFinalidade;
            // Projects only the two factor columns of the purpose whose id matches. FirstOrDefault
            // yields null when that purpose id has no row.
            var finalidade = context.GetEDM().LCF_OPERACAO_FINALIDADE.Where(f => f.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade)
                .Select(f => new { f.LX_FATOR_STK_MOV_QTDE, f.LX_FATOR_STK_MOV_VALOR }).FirstOrDefault();
            // With no purpose row the zeros are kept, and the insert goes on with them unchanged.
            if (finalidade == null)
                return;
            // Each factor is checked on its own. For example, with quantity factor 0 and value
            // factor -1, only the quantity factor takes the purpose's value and the -1 stays.
            if (LxFatorStkMovQtde == 0)
                LxFatorStkMovQtde = finalidade.LX_FATOR_STK_MOV_QTDE;
            // The value factor follows the same rule. If the purpose's own factor is also 0, the
            // item still ends with 0.
            if (LxFatorStkMovValor == 0)
                LxFatorStkMovValor = finalidade.LX_FATOR_STK_MOV_VALOR;
        }

        /// <summary>
        /// Items need no work after a save.
        /// </summary>
        public void OnSavedChanges(RomaneioDomainService context, ChangeOperation changeOperation)
        {
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps, so that entries added by the base are kept in the
            // returned list.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // Looked up by qualified set name. FirstOrDefault gives null when the base supplies no
            // entry for STK_ROMANEIO_ITEM, so later property maps go onto an existing entry rather
            // than a second one for the same set.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (map == null)
            {
                // Created only when the base has no entry for the set. It is added to the list so
                // it is returned along with the base entries.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                mapList.Add(map);
            }
            // Each entry pairs a property (Source) with a column (Target). This is the only entry
            // flagged IsKey, and it matches the view's PrimaryKeys attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Foreign keys are flagged IsFK and name the referenced set and relation. Their EdmKey
            // is the path through that relation to the referenced id.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // Both deposit ids target ID_STK_DEPOSITO in STK_DEPOSITO. Only the relation name and
            // EdmKey path tell them apart: STK_DEPOSITO for the source, STK_DEPOSITO1 for the
            // destination.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
            // The destination id maps through STK_DEPOSITO1. Giving it the source relation name
            // would make its entry match the source deposit's.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", Source = "IdStkDepositoDestino", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO1" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO", Source = "IdStkCusto", Target = "ID_STK_CUSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_CUSTO", RelationPropertyName = "STK_CUSTO" });
            // The item's plain columns point back at STK_ROMANEIO_ITEM itself. Product, deposit
            // and cost descriptions, the order number, every detail field and PrecoUnitario have
            // no entry in this list.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            return mapList;
        }

        #endregion

        #region LookUp

        /// <summary>
        /// The product lookup query is left as it was passed, because searchDefinition is never
        /// reassigned here.
        /// </summary>
        public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Primary key of the item row. TemporaryIdStkRomaneioItem falls back to this value.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id do Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem
        {
            get { return _IdStkRomaneioItem; }
            set
            {
                // Every data setter in this class has this shape. Assigning the current value
                // raises nothing. Otherwise Changing fires before the field is written and Changed
                // fires after, so listeners see the old value first and then the new one.
                if (_IdStkRomaneioItem != value)
                {
                    RaiseDataMemberChanging("IdStkRomaneioItem");
                    _IdStkRomaneioItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }
        private long _IdStkRomaneioItem;

        /// <summary>
        /// Foreign key to the slip. The StkRomaneio association and LoadParent both match on it,
        /// and the grid cannot edit it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                if (_IdStkRomaneio != value)
                {
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
        private long _IdStkRomaneio;

        /// <summary>
        /// Product id, held as an int while the slip and item ids are long. The product code,
        /// description and serial flag below are read from PRD_SKU_PRODUTO through this key and
        /// share the LookUpPrdSkuProduto lookup.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_SKU")]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                if (_IdSku != value)
                {
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        private int _IdSku;

        /// <summary>
        /// Read through the product relation and has no column map. Changing it does not change
        /// IdSku.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                if (_CodSku != value)
                {
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        private string _CodSku;

        /// <summary>
        /// Product description, read from PRD_SKU_PRODUTO like the code and likewise absent from
        /// the column maps.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (_DescSku != value)
                {
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        private string _DescSku;

        /// <summary>
        /// The product's INDICA_NUMERO_SERIE flag. It shares the caption "Número de Série" with the
        /// NumeroSerie detail field further down, so the two appear with the same label.
        /// </summary>
        [DataMember(Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número de Série", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
        public bool IndicaNumeroSerie
        {
            get { return _IndicaNumeroSerie; }
            set
            {
                if (_IndicaNumeroSerie != value)
                {
                    RaiseDataMemberChanging("IndicaNumeroSerie");
                    _IndicaNumeroSerie = value;
                    RaiseDataMemberChanged("IndicaNumeroSerie");
                }
            }
        }
        private bool _IndicaNumeroSerie;

        /// <summary>
        /// Source deposit, required by its metadata (IsNull false) and chosen through
        /// LookUpStkDepositoOrigemItem. Its code and description below are read through the
        /// STK_DEPOSITO relation.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Depósito", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                if (_IdStkDeposito != value)
                {
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        private int _IdStkDeposito;

        /// <summary>
        /// Source deposit code, read through STK_DEPOSITO and shown by the same lookup as its id.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                if (_CodDeposito != value)
                {
                    RaiseDataMemberChanging("CodDeposito");
                    _CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        private string _CodDeposito;

        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoOrigemItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        private string _DescDeposito;

        /// <summary>
        /// Destination deposit, nullable, so a line may have none. Its code and description are
        /// read through the second relation, STK_DEPOSITO1, and use a lookup separate from the
        /// source deposit's.
        /// </summary>
        [DataMember(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Depósito de Destino", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_DEPOSITO_DESTINO")]
        public int? IdStkDepositoDestino
        {
            get { return _IdStkDepositoDestino; }
            set
            {
                if (_IdStkDepositoDestino != value)
                {
                    RaiseDataMemberChanging("IdStkDepositoDestino");
                    _IdStkDepositoDestino = value;
                    RaiseDataMemberChanged("IdStkDepositoDestino");
                }
            }
        }
        private int? _IdStkDepositoDestino;

        /// <summary>
        /// Destination code, read through STK_DEPOSITO1. It stays null along with the id whenever
        /// the join finds no destination row.
        /// </summary>
        [DataMember(Name = "CodDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito de Destino", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO")]
        public string CodDepositoDestino
        {
            get { return _CodDepositoDestino; }
            set
            {
                if (_CodDepositoDestino != value)
                {
                    RaiseDataMemberChanging("CodDepositoDestino");
                    _CodDepositoDestino = value;
                    RaiseDataMemberChanged("CodDepositoDestino");
                }
            }
        }
        private string _CodDepositoDestino;

        [DataMember(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito de Destino", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkDepositoDestinoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
        public string DescDepositoDestino
        {
            get { return _DescDepositoDestino; }
            set
            {
                if (_DescDepositoDestino != value)
                {
                    RaiseDataMemberChanging("DescDepositoDestino");
                    _DescDepositoDestino = value;
                    RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }
        private string _DescDepositoDestino;

        /// <summary>
        /// Nullable link to a cost row. The three cost figures below are read through it and share
        /// its LookUpStkCusto.
        /// </summary>
        [DataMember(Name = "IdStkCusto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Custo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_CUSTO")]
        public long? IdStkCusto
        {
            get { return _IdStkCusto; }
            set
            {
                if (_IdStkCusto != value)
                {
                    RaiseDataMemberChanging("IdStkCusto");
                    _IdStkCusto = value;
                    RaiseDataMemberChanged("IdStkCusto");
                }
            }
        }
        private long? _IdStkCusto;

        /// <summary>
        /// Management cost from STK_CUSTO. Like the other two cost figures it has no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "CustoGerencial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Gerencial", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
        public decimal? CustoGerencial
        {
            get { return _CustoGerencial; }
            set
            {
                if (_CustoGerencial != value)
                {
                    RaiseDataMemberChanging("CustoGerencial");
                    _CustoGerencial = value;
                    RaiseDataMemberChanged("CustoGerencial");
                }
            }
        }
        private decimal? _CustoGerencial;

        /// <summary>
        /// Average cost from the same linked cost row.
        /// </summary>
        [DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Médio", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public decimal? CustoMedio
        {
            get { return _CustoMedio; }
            set
            {
                if (_CustoMedio != value)
                {
                    RaiseDataMemberChanging("CustoMedio");
                    _CustoMedio = value;
                    RaiseDataMemberChanged("CustoMedio");
                }
            }
        }
        private decimal? _CustoMedio;

        /// <summary>
        /// Last-entry cost from the same linked cost row.
        /// </summary>
        [DataMember(Name = "CustoUltimaEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo da Última Entrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkCusto];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
        public decimal? CustoUltimaEntrada
        {
            get { return _CustoUltimaEntrada; }
            set
            {
                if (_CustoUltimaEntrada != value)
                {
                    RaiseDataMemberChanging("CustoUltimaEntrada");
                    _CustoUltimaEntrada = value;
                    RaiseDataMemberChanged("CustoUltimaEntrada");
                }
            }
        }
        private decimal? _CustoUltimaEntrada;

        /// <summary>
        /// Quantity movement factor, stored on the item as an int. A 0 on insert is replaced in
        /// OnSavingChanges by the operation purpose's factor.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Quantidade", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde
        {
            get { return _LxFatorStkMovQtde; }
            set
            {
                if (_LxFatorStkMovQtde != value)
                {
                    RaiseDataMemberChanging("LxFatorStkMovQtde");
                    _LxFatorStkMovQtde = value;
                    RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }
        /// <summary>
        /// Backing field; its default 0 is the value OnSavingChanges treats as unset.
        /// </summary>
        private int _LxFatorStkMovQtde;

        /// <summary>
        /// Value movement factor. It is filled independently of the quantity factor under the same
        /// zero rule.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator de Valor", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor
        {
            get { return _LxFatorStkMovValor; }
            set
            {
                if (_LxFatorStkMovValor != value)
                {
                    RaiseDataMemberChanging("LxFatorStkMovValor");
                    _LxFatorStkMovValor = value;
                    RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        private int _LxFatorStkMovValor;

        /// <summary>
        /// Quantity, not nullable. It is the divisor in PrecoUnitario's expression, which uses 1 in
        /// its place when it is 0.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem
        {
            get { return _QtdeRomaneioItem; }
            set
            {
                if (_QtdeRomaneioItem != value)
                {
                    RaiseDataMemberChanging("QtdeRomaneioItem");
                    _QtdeRomaneioItem = value;
                    RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        private decimal _QtdeRomaneioItem;

        /// <summary>
        /// Item value, nullable. PrecoUnitario's expression divides it by the quantity: a value of
        /// 150 over a quantity of 3 gives 50, and over a quantity of 0 gives 150.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem
        {
            get { return _ValorRomaneioItem; }
            set
            {
                if (_ValorRomaneioItem != value)
                {
                    RaiseDataMemberChanging("ValorRomaneioItem");
                    _ValorRomaneioItem = value;
                    RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }
        private decimal? _ValorRomaneioItem;

        /// <summary>
        /// Discount on the item, one of the item's own columns, so it has a column map.
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get { return _ValorDescontoItem; }
            set
            {
                if (_ValorDescontoItem != value)
                {
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        private decimal? _ValorDescontoItem;

        /// <summary>
        /// Surcharge on the item, stored and mapped like the discount.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Acréscimo", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            get { return _ValorAcrescimoItem; }
            set
            {
                if (_ValorAcrescimoItem != value)
                {
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        private decimal? _ValorAcrescimoItem;

        /// <summary>
        /// Order number, read two relations deep: from the item's order line to that line's order.
        /// It is not editable and has no column map.
        /// </summary>
        [DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número do Pedido", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpGalralioPedidoItem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get { return _NumeroPedido; }
            set
            {
                if (_NumeroPedido != value)
                {
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        private int _NumeroPedido;

        /// <summary>
        /// Read from the detail list's ID_STK_ROMANEIO_ITEM column. That is the item id as carried
        /// on its detail row, not an id of the detail row itself.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id do Detalhe", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM")]
        public long? IdStkRomaneioItemDetalhe
        {
            get { return _IdStkRomaneioItemDetalhe; }
            set
            {
                if (_IdStkRomaneioItemDetalhe != value)
                {
                    RaiseDataMemberChanging("IdStkRomaneioItemDetalhe");
                    _IdStkRomaneioItemDetalhe = value;
                    RaiseDataMemberChanged("IdStkRomaneioItemDetalhe");
                }
            }
        }
        private long? _IdStkRomaneioItemDetalhe;

        /// <summary>
        /// Lot id taken from the detail row. It is marked editable, yet like all the detail fields
        /// it has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "IdStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Lote", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE")]
        public int? IdStkLote
        {
            get { return _IdStkLote; }
            set
            {
                if (_IdStkLote != value)
                {
                    RaiseDataMemberChanging("IdStkLote");
                    _IdStkLote = value;
                    RaiseDataMemberChanged("IdStkLote");
                }
            }
        }
        private int? _IdStkLote;

        /// <summary>
        /// Lot code, read through the detail row's STK_LOTE relation.
        /// </summary>
        [DataMember(Name = "CodStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Lote", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
        public string CodStkLote
        {
            get { return _CodStkLote; }
            set
            {
                if (_CodStkLote != value)
                {
                    RaiseDataMemberChanging("CodStkLote");
                    _CodStkLote = value;
                    RaiseDataMemberChanged("CodStkLote");
                }
            }
        }
        private string _CodStkLote;

        /// <summary>
        /// Lot description, read through the same STK_LOTE relation as the code.
        /// </summary>
        [DataMember(Name = "DescStkLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lote", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE")]
        public string DescStkLote
        {
            get { return _DescStkLote; }
            set
            {
                if (_DescStkLote != value)
                {
                    RaiseDataMemberChanging("DescStkLote");
                    _DescStkLote = value;
                    RaiseDataMemberChanged("DescStkLote");
                }
            }
        }
        private string _DescStkLote;

        /// <summary>
        /// Location id taken from the detail row. Unlike the lot, the location has only an id and a
        /// description here, with no code property.
        /// </summary>
        [DataMember(Name = "IdStkLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Localização", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO")]
        public int? IdStkLocalizacao
        {
            get { return _IdStkLocalizacao; }
            set
            {
                if (_IdStkLocalizacao != value)
                {
                    RaiseDataMemberChanging("IdStkLocalizacao");
                    _IdStkLocalizacao = value;
                    RaiseDataMemberChanged("IdStkLocalizacao");
                }
            }
        }
        private int? _IdStkLocalizacao;

        /// <summary>
        /// Location description, read through the detail row's STK_LOCALIZACAO relation.
        /// </summary>
        [DataMember(Name = "DescLocalizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Localização", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO")]
        public string DescLocalizacao
        {
            get { return _DescLocalizacao; }
            set
            {
                if (_DescLocalizacao != value)
                {
                    RaiseDataMemberChanging("DescLocalizacao");
                    _DescLocalizacao = value;
                    RaiseDataMemberChanged("DescLocalizacao");
                }
            }
        }
        private string _DescLocalizacao;

        /// <summary>
        /// Serial number taken from the detail row itself, not from a related table.
        /// </summary>
        [DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número de Série", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE")]
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set
            {
                if (_NumeroSerie != value)
                {
                    RaiseDataMemberChanging("NumeroSerie");
                    _NumeroSerie = value;
                    RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }
        private string _NumeroSerie;

        /// <summary>The unit price: the item's value over its quantity (a quantity of 0 counts as 1), as the service's filter computes it.</summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Preço Unitário", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// Key named by the class's TemporaryKeyName. Its getter seeds it from the stored key on
        /// first use.
        /// </summary>
        [DataMember(Name = "TemporaryIdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Id Stk Romaneio Item (Tmp)")]
        public long TemporaryIdStkRomaneioItem
        {
            get
            {
                // When the IsNullOrEmpty extension reports the value as empty, the stored item id
                // is copied in. Once the copied value counts as non-empty, later reads return it
                // even if IdStkRomaneioItem changes.
                if (_TemporaryIdStkRomaneioItem.IsNullOrEmpty())
                    _TemporaryIdStkRomaneioItem = _IdStkRomaneioItem;
                return _TemporaryIdStkRomaneioItem;
            }
            // Assigning it directly raises no change notification, unlike the data properties.
            set { _TemporaryIdStkRomaneioItem = value; }
        }
        private long _TemporaryIdStkRomaneioItem;

        /// <summary>The item's slip (set by the slip's FillDetails and AdjustHierarchyForSaving).</summary>
        [DataMember(Name = "StkRomaneio", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public StkRomaneio StkRomaneio { get; set; }

        /// <summary>Set by the service's item projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }

        #endregion
    }
}
