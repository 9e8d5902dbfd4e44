/*
 * Data contract for one price history row of the view over PRD_SKU_PRECO_HISTORICO, built by
 * Project and by ConsultaPrecoDataDomainService.ConsultaPrecoData with an object initializer. Each
 * data member keeps a private field behind a property. On a real change only, the setter validates
 * the value, raises a changing notification, stores the value and raises a changed notification,
 * all through members of Beltaro.Data.Entity. The attributes tie each member to its column path
 * for filters and publication, and mark IdSkuPrecoHistorico as the key. The class holds no child
 * collections, so flattening and resetting details have nothing to walk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico implementation of entity view (over PRD_SKU_PRECO_HISTORICO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdSkuPrecoHistorico];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_SKU_PRECO_HISTORICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdSkuPrecoHistorico")]
    public partial class PrdSkuPrecoHistorico : Beltaro.Data.Entity
    {
        /// <summary>
        /// Leaves every field at its default without touching the setters: ids 0, prices 0m,
        /// DataSkuPreco DateTime.MinValue, and IdLoja, CodSku and DescSku null. No validation or
        /// notification runs. The object initializers in Project and ConsultaPrecoData need this
        /// parameterless form.
        /// </summary>
        public PrdSkuPrecoHistorico() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdSkuPrecoHistorico(bool loadDefaults) { }

        /// <summary>
        /// Returns a fresh one-item list holding only this entity, because the view keeps no detail
        /// rows to add. A caller may change that list without affecting the entity.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// Has nothing to clear, since the class keeps no detail collections; it is virtual, so a
        /// subclass may supply its own.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the key. It is Int64, while every other id here is Int32, and it
        /// matches the PrimaryKeys column of BeltaroPublicationView.
        /// </summary>
        private Int64 _IdSkuPrecoHistorico;
        /// <summary>
        /// EmitDefaultValue = true keeps the member in serialized output even at 0, so a fresh
        /// instance still sends its key. Both FilterDataKey and EdmKey point at
        /// PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdSkuPrecoHistorico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdSkuPrecoHistorico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")]
        public Int64 IdSkuPrecoHistorico
        {
            // The getter returns the field directly, with no notification and no lookup.
            get { return _IdSkuPrecoHistorico; }
            set
            {
                // The static object.Equals compares the boxed values, so assigning the value
                // already held is a no-op with no validation and no notifications. For example,
                // setting 5 over 5 raises nothing, while setting 5 over 6 runs the four steps
                // below.
                if (!Equals(_IdSkuPrecoHistorico, value))
                {
                    // Validation sees the candidate value before anything is raised or stored. If
                    // it throws, neither notification fires and the field keeps its old value.
                    ValidateProperty("IdSkuPrecoHistorico", value);
                    // Raised before the assignment, so a listener of the changing notification
                    // still reads the old value through the getter.
                    RaiseDataMemberChanging("IdSkuPrecoHistorico");
                    _IdSkuPrecoHistorico = value;
                    // Raised after the assignment, so listeners here read the new value; every
                    // setter below follows this same order.
                    RaiseDataMemberChanged("IdSkuPrecoHistorico");
                }
            }
        }

        /// <summary>
        /// Price table id of the row, an Int32 that cannot be null. A new instance holds 0 until it
        /// is set, and that 0 is still emitted when serialized.
        /// </summary>
        private Int32 _IdTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPreco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_TAB_PRECO")]
        public Int32 IdTabPreco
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
        /// Branch id, copied from ID_FILIAL_PFJ. Like IdTabPreco it cannot be null, so an unset row
        /// reports 0.
        /// </summary>
        private Int32 _IdFilialPfj;
        [DataMember(EmitDefaultValue = true, Name = "IdFilialPfj")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdFilialPfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_FILIAL_PFJ")]
        public Int32 IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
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
        /// The only nullable id, and FunctionalPoint marks it IsNull[true]. Equals(null, null) is
        /// true, so setting null over null raises nothing. Changing null to 0 is a real change and
        /// runs validation and both notifications. ConsultaPrecoData groups rows by this column and
        /// IdSku and keeps the first row of each group.
        /// </summary>
        private Int32? _IdLoja;
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLoja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_LOJA")]
        public Int32? IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (!Equals(_IdLoja, value))
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Article id, an Int32 defaulting to 0; the setter's equality check makes reassigning the
        /// same article a no-op.
        /// </summary>
        private Int32 _IdArtigo;
        [DataMember(EmitDefaultValue = true, Name = "IdArtigo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdArtigo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_ARTIGO")]
        public Int32 IdArtigo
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
        /// SKU id. Together with IdLoja it forms the grouping key in ConsultaPrecoData, so that
        /// method's results hold at most one row per store and SKU.
        /// </summary>
        private Int32 _IdSku;
        [DataMember(EmitDefaultValue = true, Name = "IdSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU")]
        public Int32 IdSku
        {
            get { return _IdSku; }
            set
            {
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
        /// Read from ID_SKU_MENOR. It is non-nullable, so a new instance holds 0, and its name
        /// matches the suffixed members of LookUpSkuMenor.
        /// </summary>
        private Int32 _IdSkuMenor;
        [DataMember(EmitDefaultValue = true, Name = "IdSkuMenor")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdSkuMenor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_SKU_MENOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_MENOR")]
        public Int32 IdSkuMenor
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
        /// Decimal equality compares the numeric value, not the scale. With 1.0m held, setting
        /// 1.00m fails the check, nothing is raised and the field keeps 1.0m.
        /// </summary>
        private Decimal _Preco;
        [DataMember(EmitDefaultValue = true, Name = "Preco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Preco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO")]
        public Decimal Preco
        {
            get { return _Preco; }
            set
            {
                if (!Equals(_Preco, value))
                {
                    // Validation receives the new value exactly as passed; this class does no
                    // rounding.
                    ValidateProperty("Preco", value);
                    RaiseDataMemberChanging("Preco");
                    _Preco = value;
                    RaiseDataMemberChanged("Preco");
                }
            }
        }

        /// <summary>
        /// Kept apart from Preco and copied as is from PRECO_ORIGINAL; this class computes and
        /// checks no relation between the two. The same scale rule of decimal equality applies.
        /// </summary>
        private Decimal _PrecoOriginal;
        [DataMember(EmitDefaultValue = true, Name = "PrecoOriginal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PrecoOriginal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL")]
        public Decimal PrecoOriginal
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
        /// Stored as given once validation passes; this class sets no range on it, and the same
        /// decimal equality rule skips equal values.
        /// </summary>
        private Decimal _LimiteDesconto;
        [DataMember(EmitDefaultValue = true, Name = "LimiteDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LimiteDesconto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.LIMITE_DESCONTO")]
        public Decimal LimiteDesconto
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

        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but another Kind
        /// is skipped and the old Kind stays. Rows from ConsultaPrecoData always carry a date on or
        /// before the requested dataPreco, because later rows are filtered out before grouping.
        /// </summary>
        private DateTime _DataSkuPreco;
        [DataMember(EmitDefaultValue = true, Name = "DataSkuPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataSkuPreco", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO")]
        public DateTime DataSkuPreco
        {
            get { return _DataSkuPreco; }
            set
            {
                if (!Equals(_DataSkuPreco, value))
                {
                    ValidateProperty("DataSkuPreco", value);
                    RaiseDataMemberChanging("DataSkuPreco");
                    _DataSkuPreco = value;
                    RaiseDataMemberChanged("DataSkuPreco");
                }
            }
        }

        /// <summary>
        /// Copied from ID_PRD_SKU_REMARCACAO. It is an Int32 and never null, so a new instance
        /// holds 0, and assigning the same id again is a no-op.
        /// </summary>
        private Int32 _IdPrdSkuRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "IdPrdSkuRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPrdSkuRemarcacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_PRD_SKU_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_PRD_SKU_REMARCACAO")]
        public Int32 IdPrdSkuRemarcacao
        {
            get { return _IdPrdSkuRemarcacao; }
            set
            {
                if (!Equals(_IdPrdSkuRemarcacao, value))
                {
                    ValidateProperty("IdPrdSkuRemarcacao", value);
                    RaiseDataMemberChanging("IdPrdSkuRemarcacao");
                    _IdPrdSkuRemarcacao = value;
                    RaiseDataMemberChanged("IdPrdSkuRemarcacao");
                }
            }
        }

        /// <summary>
        /// Null is allowed (IsNull[true]), and ConsultaPrecoData sets it to null when the row has
        /// no PRD_SKU_PRODUTO. String equality is ordinal and case-sensitive, so setting "a1" over
        /// "A1" counts as a change and raises both notifications.
        /// </summary>
        private string _CodSku;
        [DataMember(EmitDefaultValue = true, Name = "CodSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodSku", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                if (!Equals(_CodSku, value))
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Same null and equality rules as CodSku; Project and ConsultaPrecoData both read it from
        /// DESC_SKU of the row's product.
        /// </summary>
        private string _DescSku;
        [DataMember(EmitDefaultValue = true, Name = "DescSku")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescSku", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU")]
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

    }
}
