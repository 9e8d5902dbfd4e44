/*
 * Defines the serializable, exported entity view over PRD_TABELA_PRECO_GRUPO, with ten column
 * properties and IdGrupoTabPreco as its key. Each property keeps its value in a private field. Its
 * setter acts only when Equals finds the new value different, and then it calls ValidateProperty,
 * raises RaiseDataMemberChanging, writes the field and raises RaiseDataMemberChanged. The other
 * partial of this class attaches PrdTabelaPrecoLoja rows from a change set under a group row by
 * matching their IdGrupoTabPreco to this key, so a store row attaches only to the group whose key
 * it carries.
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
    ///Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo implementation of entity view (over PRD_TABELA_PRECO_GRUPO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdTabelaPrecoGrupo];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_TABELA_PRECO_GRUPO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdTabelaPrecoGrupo")]
    public partial class PrdTabelaPrecoGrupo : Beltaro.Data.Entity
    {
        /// <summary>
        /// Leaves every field at its default: the key and both Gpecon ids at 0, the two flags and
        /// Inativo false, the text columns and FatorPrecoTabela null, and MarkupPadrao 0.
        /// </summary>
        public PrdTabelaPrecoGrupo() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdTabelaPrecoGrupo(bool loadDefaults) { }

        /// <summary>
        /// Returns a new one-element list that holds only this row. The PrdTabelaPrecoLojaList
        /// children that AdjustHierarchyForSaving attaches in the other partial are not added, so a
        /// caller walking this list sees the group alone.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// The body is empty, so calling this leaves every column and the PrdTabelaPrecoLojaList
        /// children unchanged.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the key. Writing it directly would skip the validation and the change
        /// notifications that the setter below raises.
        /// </summary>
        private int _IdGrupoTabPreco;
        /// <summary>
        /// Because EmitDefaultValue is true, the contract serializer writes the key even when it is
        /// 0. The Key annotation marks it as the identity of the view, matching PrimaryKeys on the
        /// class.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdGrupoTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdGrupoTabPreco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO")]
        public int IdGrupoTabPreco
        {
            get { return _IdGrupoTabPreco; }
            set
            {
                // Equals here is object.Equals on boxed values, so assigning the same number
                // again, such as 5 over 5, does nothing: no validation and no events.
                if (!Equals(_IdGrupoTabPreco, value))
                {
                    // Validation runs before the field is written, so an exception from
                    // ValidateProperty leaves the old key in place and raises neither the changing
                    // nor the changed notification.
                    ValidateProperty("IdGrupoTabPreco", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after it holds the new one. Swapping these steps would let listeners
                    // read the wrong value.
                    RaiseDataMemberChanging("IdGrupoTabPreco");
                    _IdGrupoTabPreco = value;
                    RaiseDataMemberChanged("IdGrupoTabPreco");
                }
            }
        }

        /// <summary>
        /// Description text, null by default; FunctionalPoint marks it IsNull[true] to match.
        /// </summary>
        private string _DescGrupoTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "DescGrupoTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescGrupoTabPreco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_TAB_PRECO")]
        public string DescGrupoTabPreco
        {
            get { return _DescGrupoTabPreco; }
            set
            {
                // String Equals compares ordinally and is case-sensitive, so "Loja" over "loja"
                // counts as a change and raises events, while null over null does not. Null and
                // the empty string count as different values.
                if (!Equals(_DescGrupoTabPreco, value))
                {
                    ValidateProperty("DescGrupoTabPreco", value);
                    RaiseDataMemberChanging("DescGrupoTabPreco");
                    _DescGrupoTabPreco = value;
                    RaiseDataMemberChanged("DescGrupoTabPreco");
                }
            }
        }

        /// <summary>
        /// GeraTabelaLoja starts false. Because Equals(false, false) is true, assigning false on a
        /// new row raises no events; only true marks it changed from the default.
        /// </summary>
        private bool _GeraTabelaLoja;
        [DataMember(EmitDefaultValue = true, Name = "GeraTabelaLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "GeraTabelaLoja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.GERA_TABELA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.GERA_TABELA_LOJA")]
        public bool GeraTabelaLoja
        {
            get { return _GeraTabelaLoja; }
            set
            {
                if (!Equals(_GeraTabelaLoja, value))
                {
                    ValidateProperty("GeraTabelaLoja", value);
                    RaiseDataMemberChanging("GeraTabelaLoja");
                    _GeraTabelaLoja = value;
                    RaiseDataMemberChanged("GeraTabelaLoja");
                }
            }
        }

        /// <summary>
        /// PermiteGestaoLoja follows the same bool rule. EmitDefaultValue true still writes false
        /// to the wire, so clients receive the flag whatever its value.
        /// </summary>
        private bool _PermiteGestaoLoja;
        [DataMember(EmitDefaultValue = true, Name = "PermiteGestaoLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "PermiteGestaoLoja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.PERMITE_GESTAO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.PERMITE_GESTAO_LOJA")]
        public bool PermiteGestaoLoja
        {
            get { return _PermiteGestaoLoja; }
            set
            {
                if (!Equals(_PermiteGestaoLoja, value))
                {
                    ValidateProperty("PermiteGestaoLoja", value);
                    RaiseDataMemberChanging("PermiteGestaoLoja");
                    _PermiteGestaoLoja = value;
                    RaiseDataMemberChanged("PermiteGestaoLoja");
                }
            }
        }

        /// <summary>
        /// Nullable factor, null by default and IsNull[true]. Equals on decimal? treats null over
        /// null as no change, and null over 1.5 as a change.
        /// </summary>
        private decimal? _FatorPrecoTabela;
        [DataMember(EmitDefaultValue = true, Name = "FatorPrecoTabela")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "FatorPrecoTabela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.FATOR_PRECO_TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.FATOR_PRECO_TABELA")]
        public decimal? FatorPrecoTabela
        {
            get { return _FatorPrecoTabela; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.50 over a stored 1.5 counts as
                // equal, and the stored value keeps its old scale.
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
        /// MarkupPadrao is a non-nullable decimal that starts at 0. Unlike FatorPrecoTabela it
        /// cannot hold null, which is why FunctionalPoint marks it IsNull[false].
        /// </summary>
        private decimal _MarkupPadrao;
        [DataMember(EmitDefaultValue = true, Name = "MarkupPadrao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "MarkupPadrao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.MARKUP_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.MARKUP_PADRAO")]
        public decimal MarkupPadrao
        {
            get { return _MarkupPadrao; }
            set
            {
                if (!Equals(_MarkupPadrao, value))
                {
                    ValidateProperty("MarkupPadrao", value);
                    RaiseDataMemberChanging("MarkupPadrao");
                    _MarkupPadrao = value;
                    RaiseDataMemberChanged("MarkupPadrao");
                }
            }
        }

        /// <summary>
        /// Inativo is a plain bool column in this class. No code in this file filters rows on it,
        /// so an inactive group is carried like any other row.
        /// </summary>
        private bool _Inativo;
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (!Equals(_Inativo, value))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// IdGpeconResponsavel and IdGpecon are separate int columns (Order 8 and 10), each 0 until
        /// set. Each setter writes only its own field, so changing one never touches the other.
        /// </summary>
        private int _IdGpeconResponsavel;
        [DataMember(EmitDefaultValue = true, Name = "IdGpeconResponsavel")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGpeconResponsavel", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.ID_GPECON_RESPONSAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.ID_GPECON_RESPONSAVEL")]
        public int IdGpeconResponsavel
        {
            get { return _IdGpeconResponsavel; }
            set
            {
                if (!Equals(_IdGpeconResponsavel, value))
                {
                    ValidateProperty("IdGpeconResponsavel", value);
                    RaiseDataMemberChanging("IdGpeconResponsavel");
                    _IdGpeconResponsavel = value;
                    RaiseDataMemberChanged("IdGpeconResponsavel");
                }
            }
        }

        /// <summary>
        /// DescGrupoEconomico is editable text. This class keeps no link between it and IdGpecon,
        /// so setting an id does not refresh this description.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember(EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescGrupoEconomico", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_ECONOMICO")]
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

        /// <summary>
        /// Last display column (Order 10). The Display orders run from 1 to 10 across the ten
        /// properties, which gives generated fields their order.
        /// </summary>
        private int _IdGpecon;
        [DataMember(EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGpecon", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO_GRUPO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO_GRUPO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (!Equals(_IdGpecon, value))
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

    }
}
