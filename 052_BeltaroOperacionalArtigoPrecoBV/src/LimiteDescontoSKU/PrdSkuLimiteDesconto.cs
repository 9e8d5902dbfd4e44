/*
 * A data-bound row of the PRD_SKU_LIMITE_DESCONTO view. It holds six columns of the table itself
 * (the key, IdSku, IdTabPreco, IdGpecon, the optional IdFilialPfj and LimiteDesconto) plus nine
 * descriptive columns read through its PRD_SKU_PRODUTO, PRD_TABELA_PRECO, TBC_FILIAL and
 * TBC_GRUPO_ECONOMICO relations. Every property keeps a private backing field. Its setter does
 * nothing when the value is unchanged; otherwise it validates, raises the changing notification,
 * stores the value and raises the changed notification, in that order. The row has no child rows.
 * Instances are built by Project in the companion partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto implementation of entity view (over PRD_SKU_LIMITE_DESCONTO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdSkuLimiteDesconto];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_SKU_LIMITE_DESCONTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_SKU_LIMITE_DESCONTO.ID_PRD_SKU_LIMITE_DESCONTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdSkuLimiteDesconto")]
    public partial class PrdSkuLimiteDesconto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Leaves every field at its default (0, 0m or null) without raising notifications. Project
        /// in the companion partial class uses this constructor through an object initializer,
        /// whose assignments then go through the setters below.
        /// </summary>
        public PrdSkuLimiteDesconto() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdSkuLimiteDesconto(bool loadDefaults) { }

        /// <summary>
        /// With no child entities, flattening yields a one-element list holding only this instance.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// Empty, because this class holds no detail members to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Primary key: it matches PrimaryKeys in the publication attribute and carries
        /// DataAnnotations.Key. It is serialized even when 0 because EmitDefaultValue is true.
        /// </summary>
        private System.Int32 _IdPrdSkuLimiteDesconto;
        [DataMember(EmitDefaultValue = true, Name = "IdPrdSkuLimiteDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdPrdSkuLimiteDesconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.ID_PRD_SKU_LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.ID_PRD_SKU_LIMITE_DESCONTO")]
        public System.Int32 IdPrdSkuLimiteDesconto
        {
            get { return _IdPrdSkuLimiteDesconto; }
            set
            {
                // object.Equals boxes both ints and compares them by value, so assigning the
                // current value (say 5 over 5) returns at once with no validation or events.
                if (!Equals(_IdPrdSkuLimiteDesconto, value))
                {
                    // Validation runs before the field changes; if it throws, the old value stays
                    // and no change event has been raised.
                    ValidateProperty("IdPrdSkuLimiteDesconto", value);
                    // Changing fires while the field still holds the old value and Changed fires
                    // after the store, so listeners can see both the before and after states.
                    RaiseDataMemberChanging("IdPrdSkuLimiteDesconto");
                    _IdPrdSkuLimiteDesconto = value;
                    RaiseDataMemberChanged("IdPrdSkuLimiteDesconto");
                }
            }
        }

        /// <summary>
        /// Copied from PRD_SKU_LIMITE_DESCONTO.ID_SKU; the same number is the key of
        /// LookUpPrdSkuProduto, whose CodSku, DescSku and IdArtigo fill the columns further down.
        /// </summary>
        private System.Int32 _IdSku;
        [DataMember(EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.ID_SKU")]
        public System.Int32 IdSku
        {
            get { return _IdSku; }
            set
            {
                // Same guard as the key: projecting a row with ID_SKU 0 onto a new instance sets
                // nothing and raises nothing, since the field already holds 0.
                if (!Equals(_IdSku, value))
                {
                    // The property name reaches validation and both notifications as a string
                    // literal, so renaming the property means renaming these literals too.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// IdTabPreco is read from the row itself; LookUpPrdTabelaPreco uses the same value as its
        /// key.
        /// </summary>
        private System.Int32 _IdTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPreco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.ID_TAB_PRECO")]
        public System.Int32 IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                if (!Equals(_IdTabPreco, value))
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a fresh instance reports 0 until it is set.
        /// </summary>
        private System.Int32 _IdGpecon;
        [DataMember(EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGpecon", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.ID_GPECON")]
        public System.Int32 IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // Setting IdGpecon from 0 to 12 runs validation and both events once; setting 12
                // again does nothing.
                if (!Equals(_IdGpecon, value))
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// The only nullable id: FunctionalPoint marks it IsNull[true], while the other four ids
        /// are IsNull[false].
        /// </summary>
        private System.Int32? _IdFilialPfj;
        [DataMember(EmitDefaultValue = true, Name = "IdFilialPfj")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdFilialPfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.ID_FILIAL_PFJ")]
        public System.Int32? IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // object.Equals treats two nulls as equal, so setting null over null does nothing,
                // while 7 over null or null over 7 passes the guard.
                if (!Equals(_IdFilialPfj, value))
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// The decimal is stored exactly as given; this class adds no check beyond whatever
        /// ValidateProperty applies.
        /// </summary>
        private System.Decimal _LimiteDesconto;
        [DataMember(EmitDefaultValue = true, Name = "LimiteDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LimiteDesconto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.LIMITE_DESCONTO")]
        public System.Decimal LimiteDesconto
        {
            get { return _LimiteDesconto; }
            set
            {
                // Decimal equality ignores scale, so writing 10.00m over 10.0m counts as
                // unchanged: the field keeps 10.0m and no events are raised.
                if (!Equals(_LimiteDesconto, value))
                {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        /// <summary>
        /// From here on, the columns come from related records (their FilterDataKey paths pass
        /// through a relation name). Project fills them; they are not columns stored on
        /// PRD_SKU_LIMITE_DESCONTO.
        /// </summary>
        private string _CodSku;
        [DataMember(EmitDefaultValue = true, Name = "CodSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodSku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                // String equality compares content, so the same text from another instance is not
                // a change. Null to an empty string is a change, because object.Equals(null, "")
                // is false.
                if (!Equals(_CodSku, value))
                {
                    // Validation receives the proposed value, not the stored one, so a check sees
                    // the new code before it replaces the old.
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Read through PRD_SKU_PRODUTO, like CodSku; null when unset.
        /// </summary>
        private string _DescSku;
        [DataMember(EmitDefaultValue = true, Name = "DescSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescSku", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (!Equals(_DescSku, value))
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Declared as int even though it is read from a relation, so it shows 0 rather than null
        /// when unset; FunctionalPoint agrees with IsNull[false].
        /// </summary>
        private int _IdArtigo;
        [DataMember(EmitDefaultValue = true, Name = "IdArtigo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdArtigo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_SKU_PRODUTO.ID_ARTIGO")]
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set
            {
                // Project assigns IdArtigo from PRD_SKU_PRODUTO.ID_ARTIGO through this setter, so
                // a materialized 0 raises nothing, while any other value raises both events on the
                // fresh instance.
                if (!Equals(_IdArtigo, value))
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// Code of the PRD_TABELA_PRECO record referenced by IdTabPreco, read through that
        /// relation.
        /// </summary>
        private string _CodTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "CodTabelaPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodTabelaPreco", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set
            {
                if (!Equals(_CodTabelaPreco, value))
                {
                    ValidateProperty("CodTabelaPreco", value);
                    RaiseDataMemberChanging("CodTabelaPreco");
                    _CodTabelaPreco = value;
                    RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Display Order keeps rising (11 here), so generated fields follow declaration order from
        /// 1 to 15.
        /// </summary>
        private string _DescTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "DescTabelaPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescTabelaPreco", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set
            {
                if (!Equals(_DescTabelaPreco, value))
                {
                    ValidateProperty("DescTabelaPreco", value);
                    RaiseDataMemberChanging("DescTabelaPreco");
                    _DescTabelaPreco = value;
                    RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Nullable like the LookUpPrdTabelaPreco member it mirrors; it is null when the referenced
        /// PRD_TABELA_PRECO record has no value.
        /// </summary>
        private int? _IdBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdBandeiraRede", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.PRD_TABELA_PRECO.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                if (!Equals(_IdBandeiraRede, value))
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Read through TBC_FILIAL, which the row references by the optional IdFilialPfj.
        /// </summary>
        private string _CodigoFilial;
        [DataMember(EmitDefaultValue = true, Name = "CodigoFilial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodigoFilial", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (!Equals(_CodigoFilial, value))
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Pairs with CodigoFilial; both depend on the same TBC_FILIAL relation.
        /// </summary>
        private string _NomeFilial;
        [DataMember(EmitDefaultValue = true, Name = "NomeFilial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NomeFilial", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (!Equals(_NomeFilial, value))
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Last column, with Display Order 15, read through TBC_GRUPO_ECONOMICO; that relation
        /// contributes no code column.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember(EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescGrupoEconomico", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LIMITE_DESCONTO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LIMITE_DESCONTO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (!Equals(_DescGrupoEconomico, value))
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

    }
}
