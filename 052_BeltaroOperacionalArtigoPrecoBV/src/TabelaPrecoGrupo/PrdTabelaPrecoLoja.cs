/*
 * Defines the serializable, exported entity view over PRD_TABELA_PRECO_LOJA. Each row is one store
 * entry of a price table group, keyed by IdPrdTabelaPrecoLoja. IdGrupoTabPreco carries the group
 * key that AdjustHierarchyForSaving in PrdTabelaPrecoGrupo matches to attach the row under its
 * group. CodLoja and DescLoja hold text that Project reads through the LJV_LOJA navigation. Each
 * setter runs only when Equals sees a different value, and then it validates, raises changing,
 * writes the field and raises changed, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja implementation of entity view (over PRD_TABELA_PRECO_LOJA)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdTabelaPrecoLoja];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_TABELA_PRECO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_TABELA_PRECO_LOJA.ID_PRD_TABELA_PRECO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdTabelaPrecoLoja")]
    public partial class PrdTabelaPrecoLoja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Project's object initializer and the PrdTabelaPrecoLojaParentComposition targets built
        /// for CopyView both create rows through this constructor, which leaves every field at its
        /// default.
        /// </summary>
        public PrdTabelaPrecoLoja() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdTabelaPrecoLoja(bool loadDefaults) { }

        /// <summary>
        /// Returns only this row in a one-element list; the PrdTabelaPrecoGrupo parent is not
        /// included.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the key named in PrimaryKeys and marked Key; Project fills it from
        /// ID_PRD_TABELA_PRECO_LOJA.
        /// </summary>
        private int _IdPrdTabelaPrecoLoja;
        [DataMember(EmitDefaultValue = true, Name = "IdPrdTabelaPrecoLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdPrdTabelaPrecoLoja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.ID_PRD_TABELA_PRECO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.ID_PRD_TABELA_PRECO_LOJA")]
        public int IdPrdTabelaPrecoLoja
        {
            get { return _IdPrdTabelaPrecoLoja; }
            set
            {
                // Equals compares boxed ints, so reassigning the same id raises nothing.
                if (!Equals(_IdPrdTabelaPrecoLoja, value))
                {
                    // ValidateProperty runs before any event or write, so a failure leaves the old
                    // id in place and raises no changing notification.
                    ValidateProperty("IdPrdTabelaPrecoLoja", value);
                    RaiseDataMemberChanging("IdPrdTabelaPrecoLoja");
                    _IdPrdTabelaPrecoLoja = value;
                    RaiseDataMemberChanged("IdPrdTabelaPrecoLoja");
                }
            }
        }

        /// <summary>
        /// Group key of the row. AdjustHierarchyForSaving links a change-set row to a
        /// PrdTabelaPrecoGrupo only when this value equals the group's IdGrupoTabPreco, the row has
        /// no parent yet and the row has no association data. A row left at 0 attaches only to a
        /// group whose key is also 0.
        /// </summary>
        private int _IdGrupoTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdGrupoTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGrupoTabPreco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.ID_GRUPO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.ID_GRUPO_TAB_PRECO")]
        public int IdGrupoTabPreco
        {
            get { return _IdGrupoTabPreco; }
            set
            {
                if (!Equals(_IdGrupoTabPreco, value))
                {
                    ValidateProperty("IdGrupoTabPreco", value);
                    RaiseDataMemberChanging("IdGrupoTabPreco");
                    _IdGrupoTabPreco = value;
                    RaiseDataMemberChanged("IdGrupoTabPreco");
                }
            }
        }

        /// <summary>
        /// Store id, which Project copies from ID_LOJA. CodLoja and DescLoja come from the store
        /// reached through LJV_LOJA, and this setter does not update them.
        /// </summary>
        private int _IdLoja;
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLoja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.ID_LOJA")]
        public int IdLoja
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
        /// Nullable inclusion date, null by default and IsNull[true]. DateTime equality compares
        /// ticks only, so the same instant assigned with a different Kind counts as unchanged.
        /// </summary>
        private DateTime? _DataInclusao;
        [DataMember(EmitDefaultValue = true, Name = "DataInclusao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataInclusao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.DATA_INCLUSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.DATA_INCLUSAO")]
        public DateTime? DataInclusao
        {
            get { return _DataInclusao; }
            set
            {
                if (!Equals(_DataInclusao, value))
                {
                    ValidateProperty("DataInclusao", value);
                    RaiseDataMemberChanging("DataInclusao");
                    _DataInclusao = value;
                    RaiseDataMemberChanged("DataInclusao");
                }
            }
        }

        /// <summary>
        /// CodLoja is read through LJV_LOJA, as its FilterDataKey and EdmKey paths show, so it is
        /// null on a new row until Project or a caller sets it. Setting it here changes only this
        /// field of the view.
        /// </summary>
        private string _CodLoja;
        [DataMember(EmitDefaultValue = true, Name = "CodLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodLoja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                // The comparison is ordinal and case-sensitive, so "a1" over "A1" counts as a
                // change and raises events.
                if (!Equals(_CodLoja, value))
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// DescLoja comes from the same LJV_LOJA join as CodLoja and is the last column, Order 6.
        /// </summary>
        private string _DescLoja;
        [DataMember(EmitDefaultValue = true, Name = "DescLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescLoja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_LOJA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_LOJA.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                // Null over null is no change, but null and the empty string count as different
                // values.
                if (!Equals(_DescLoja, value))
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

    }
}
