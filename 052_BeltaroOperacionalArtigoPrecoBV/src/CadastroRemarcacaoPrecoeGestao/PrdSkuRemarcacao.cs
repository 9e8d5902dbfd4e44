/*
 * Defines the PrdSkuRemarcacao view object: each instance holds the thirteen columns of one
 * PRD_SKU_REMARCACAO row. Attributes tie each property to its column through EdmKey, set its
 * display order and mark which values may be null. Instances are built by Project in the hooks
 * partial, sent out through data-contract or XML serialization, and changed through setters. Every
 * setter keeps one order: compare with the stored value, and only on a difference validate, raise
 * the changing notice, store, and raise the changed notice. The view has no child details, so
 * flattening yields just the instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao implementation of entity view (over PRD_SKU_REMARCACAO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdSkuRemarcacao];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_SKU_REMARCACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdSkuRemarcacao")]
    public partial class PrdSkuRemarcacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Must be declared because the other constructor removes the implicit one. Both the object
        /// initializer in Project and XML serialization need a parameterless constructor.
        /// </summary>
        public PrdSkuRemarcacao() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdSkuRemarcacao(bool loadDefaults) { }

        /// <summary>
        /// Returns a one-element list holding this instance, since the view has no nested entities
        /// to add to the flat list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// Nothing to reset: the class keeps no detail collections, only scalar fields and the
        /// PrdRemarcacao reference declared in the hooks partial.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Key of the view: the only property carrying the Key attribute, matching the PrimaryKeys
        /// named in BeltaroPublicationView. As an int it starts at 0 on a new instance, and
        /// EmitDefaultValue = true means that 0 is still written when serialized.
        /// </summary>
        private int _IdPrdSkuRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "IdPrdSkuRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdPrdSkuRemarcacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO")]
        public int IdPrdSkuRemarcacao
        {
            get { return _IdPrdSkuRemarcacao; }
            // Every property below uses this same setter pattern. For example, with the field at
            // 7, assigning 7 does nothing at all. Assigning 8 validates 8, raises changing while 7
            // is still stored, stores 8, then raises changed.
            set
            {
                // The static object.Equals boxes both values and compares them by value, so an
                // equal assignment triggers neither validation nor notifications.
                if (!Equals(_IdPrdSkuRemarcacao, value))
                {
                    // Validation runs before any notification and before the field is written, so
                    // it sees the proposed value while the old one is still in place.
                    ValidateProperty("IdPrdSkuRemarcacao", value);
                    // Changing fires while the old value is still stored, so a listener can read
                    // it before it is replaced.
                    RaiseDataMemberChanging("IdPrdSkuRemarcacao");
                    _IdPrdSkuRemarcacao = value;
                    // Changed fires only after the store, so a listener reading the property sees
                    // the new value.
                    RaiseDataMemberChanged("IdPrdSkuRemarcacao");
                }
            }
        }

        /// <summary>
        /// A plain int, so unlike IdSku it cannot hold null. A new instance starts at 0, which
        /// EmitDefaultValue still serializes.
        /// </summary>
        private int _IdRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRemarcacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.ID_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.ID_REMARCACAO")]
        public int IdRemarcacao
        {
            get { return _IdRemarcacao; }
            set
            {
                if (!Equals(_IdRemarcacao, value))
                {
                    ValidateProperty("IdRemarcacao", value);
                    RaiseDataMemberChanging("IdRemarcacao");
                    _IdRemarcacao = value;
                    RaiseDataMemberChanged("IdRemarcacao");
                }
            }
        }

        /// <summary>
        /// Also a plain int with the same 0 default. With EmitDefaultValue true and XmlAttribute,
        /// it is written in serialized output even at 0.
        /// </summary>
        private int _IdArtigo;
        [DataMember(EmitDefaultValue = true, Name = "IdArtigo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdArtigo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.ID_ARTIGO")]
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set
            {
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
        /// Nullable, matching IsNull[true]. The setter's Equals treats two nulls as equal and null
        /// against any number as different. From null, assigning null does nothing, while assigning
        /// 5 runs the full validate-and-notify sequence.
        /// </summary>
        private int? _IdSku;
        [DataMember(EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.ID_SKU")]
        public int? IdSku
        {
            get { return _IdSku; }
            set
            {
                // Boxing a null int? yields a null reference, and that is how the static Equals
                // sees it here.
                if (!Equals(_IdSku, value))
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Nullable like IdSku, so clearing it from a number to null counts as a change and raises
        /// both notifications.
        /// </summary>
        private int? _IdSkuMenor;
        [DataMember(EmitDefaultValue = true, Name = "IdSkuMenor")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSkuMenor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.ID_SKU_MENOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.ID_SKU_MENOR")]
        public int? IdSkuMenor
        {
            get { return _IdSkuMenor; }
            set
            {
                if (!Equals(_IdSkuMenor, value))
                {
                    ValidateProperty("IdSkuMenor", value);
                    RaiseDataMemberChanging("IdSkuMenor");
                    _IdSkuMenor = value;
                    RaiseDataMemberChanged("IdSkuMenor");
                }
            }
        }

        /// <summary>
        /// Decimal comparison goes by numeric value, not scale. With 10.0 stored, assigning 10.00
        /// is seen as equal, so no events fire and the field keeps 10.0 with its single decimal
        /// place.
        /// </summary>
        private decimal _Preco;
        [DataMember(EmitDefaultValue = true, Name = "Preco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Preco", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.PRECO")]
        public decimal Preco
        {
            get { return _Preco; }
            set
            {
                if (!Equals(_Preco, value))
                {
                    ValidateProperty("Preco", value);
                    RaiseDataMemberChanging("Preco");
                    _Preco = value;
                    RaiseDataMemberChanged("Preco");
                }
            }
        }

        /// <summary>
        /// Follows the same decimal rule as Preco. A new instance holds 0, which is serialized
        /// rather than omitted.
        /// </summary>
        private decimal _PrecoOriginal;
        [DataMember(EmitDefaultValue = true, Name = "PrecoOriginal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoOriginal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.PRECO_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.PRECO_ORIGINAL")]
        public decimal PrecoOriginal
        {
            get { return _PrecoOriginal; }
            set
            {
                if (!Equals(_PrecoOriginal, value))
                {
                    ValidateProperty("PrecoOriginal", value);
                    RaiseDataMemberChanging("PrecoOriginal");
                    _PrecoOriginal = value;
                    RaiseDataMemberChanged("PrecoOriginal");
                }
            }
        }

        /// <summary>
        /// A bool can only move between its two values, so every differing assignment flips it and
        /// raises both notifications. False is still serialized because EmitDefaultValue is true.
        /// </summary>
        private bool _BloqTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "BloqTabelaPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "BloqTabelaPreco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.BLOQ_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.BLOQ_TABELA_PRECO")]
        public bool BloqTabelaPreco
        {
            get { return _BloqTabelaPreco; }
            set
            {
                if (!Equals(_BloqTabelaPreco, value))
                {
                    ValidateProperty("BloqTabelaPreco", value);
                    RaiseDataMemberChanging("BloqTabelaPreco");
                    _BloqTabelaPreco = value;
                    RaiseDataMemberChanged("BloqTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Nullable decimal: null against 0 counts as different, so setting 0 on a null field
        /// raises the notifications. By contrast, 1.5 against a stored 1.50 counts as equal and
        /// raises none.
        /// </summary>
        private decimal? _FatorPrecoTabela;
        [DataMember(EmitDefaultValue = true, Name = "FatorPrecoTabela")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "FatorPrecoTabela", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.FATOR_PRECO_TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.FATOR_PRECO_TABELA")]
        public decimal? FatorPrecoTabela
        {
            get { return _FatorPrecoTabela; }
            set
            {
                if (!Equals(_FatorPrecoTabela, value))
                {
                    ValidateProperty("FatorPrecoTabela", value);
                    RaiseDataMemberChanging("FatorPrecoTabela");
                    _FatorPrecoTabela = value;
                    RaiseDataMemberChanged("FatorPrecoTabela");
                }
            }
        }

        /// <summary>
        /// Non-null decimal that stays 0 until Project or a setter fills it.
        /// </summary>
        private decimal _Markup;
        [DataMember(EmitDefaultValue = true, Name = "Markup")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Markup", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.MARKUP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.MARKUP")]
        public decimal Markup
        {
            get { return _Markup; }
            set
            {
                if (!Equals(_Markup, value))
                {
                    ValidateProperty("Markup", value);
                    RaiseDataMemberChanging("Markup");
                    _Markup = value;
                    RaiseDataMemberChanged("Markup");
                }
            }
        }

        /// <summary>
        /// Uses the same decimal comparison. It is a separate column, so setting Preco leaves this
        /// value untouched.
        /// </summary>
        private decimal _PrecoAnterior;
        [DataMember(EmitDefaultValue = true, Name = "PrecoAnterior")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoAnterior", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.PRECO_ANTERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.PRECO_ANTERIOR")]
        public decimal PrecoAnterior
        {
            get { return _PrecoAnterior; }
            set
            {
                if (!Equals(_PrecoAnterior, value))
                {
                    ValidateProperty("PrecoAnterior", value);
                    RaiseDataMemberChanging("PrecoAnterior");
                    _PrecoAnterior = value;
                    RaiseDataMemberChanged("PrecoAnterior");
                }
            }
        }

        /// <summary>
        /// An independent field like the others: no setter in this class reads or updates another
        /// property.
        /// </summary>
        private decimal _PrecoOriginalAnterior;
        [DataMember(EmitDefaultValue = true, Name = "PrecoOriginalAnterior")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoOriginalAnterior", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR")]
        public decimal PrecoOriginalAnterior
        {
            get { return _PrecoOriginalAnterior; }
            set
            {
                if (!Equals(_PrecoOriginalAnterior, value))
                {
                    ValidateProperty("PrecoOriginalAnterior", value);
                    RaiseDataMemberChanging("PrecoOriginalAnterior");
                    _PrecoOriginalAnterior = value;
                    RaiseDataMemberChanged("PrecoOriginalAnterior");
                }
            }
        }

        /// <summary>
        /// Last property, at Display Order 13, closing the sequence 1 to 13 that follows
        /// declaration order. Like the other decimals, its setter filters only equal values and
        /// leaves any other check to ValidateProperty.
        /// </summary>
        private decimal _LimiteDesconto;
        [DataMember(EmitDefaultValue = true, Name = "LimiteDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LimiteDesconto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO.LIMITE_DESCONTO")]
        public decimal LimiteDesconto
        {
            get { return _LimiteDesconto; }
            set
            {
                if (!Equals(_LimiteDesconto, value))
                {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

    }
}
