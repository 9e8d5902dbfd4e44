/*
 * Holds one row per tax of an import declaration addition: the tax entry's own amounts, plus the
 * tax's code and name, the addition number and the declaration's id, number and registration date,
 * as the FilterDataKey paths of each property show. Each of the thirteen properties pairs a
 * private field with a setter. The setter ignores a value equal to the stored one; otherwise it
 * validates, raises the changing notice, stores the value and raises the changed notice, in that
 * order. The class overrides no metadata map, which fits its publication attribute marking the
 * view as not updatable.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>The addition taxes flattened with their addition and declaration, for the detail grid's export and report. Read only.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiAdicaoImpostoParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_DI_ADICAO_IMPOSTO];EntityRelations[LNF_DI_ADICAO(LNF_DI_ADICAO)#LCF_IMPOSTO(LCF_IMPOSTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfDiAdicaoImpostoParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoImpostoParentComposition")]
    public class LnfDiAdicaoImpostoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field of the row's key; IdDiAdicaoImposto is the only property here marked Key,
        /// matching the PrimaryKeys named by the view attribute.
        /// </summary>
        private int _IdDiAdicaoImposto;

        [DataMember(Name = "IdDiAdicaoImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id do Imposto da Adição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO")]
        public int IdDiAdicaoImposto
        {
            // The getter returns the field directly, so a handler of either notice reads whatever
            // the field holds at that moment.
            get { return this._IdDiAdicaoImposto; }
            set
            {
                // When the value equals the stored one the setter returns at once, so re-assigning
                // a value triggers no validation and no notices.
                if (!Equals(this._IdDiAdicaoImposto, value))
                {
                    // Validation runs before anything changes: if ValidateProperty throws, the
                    // field keeps its old value and neither notice is raised.
                    this.ValidateProperty("IdDiAdicaoImposto", value);
                    this.RaiseDataMemberChanging("IdDiAdicaoImposto");
                    // The field is written between the two notices, so a changing handler still
                    // reads the old value through the getter and a changed handler reads the new
                    // one.
                    this._IdDiAdicaoImposto = value;
                    this.RaiseDataMemberChanged("IdDiAdicaoImposto");
                }
            }
        }

        /// <summary>
        /// Id of the addition the tax belongs to; its FilterDataKey and EdmKey run through
        /// LNF_DI_ADICAO rather than naming a column of the tax entry table directly.
        /// </summary>
        private int _IdDiAdicao;

        [DataMember(Name = "IdDiAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Adição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.ID_DI_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.ID_DI_ADICAO")]
        public int IdDiAdicao
        {
            get { return this._IdDiAdicao; }
            set
            {
                if (!Equals(this._IdDiAdicao, value))
                {
                    this.ValidateProperty("IdDiAdicao", value);
                    this.RaiseDataMemberChanging("IdDiAdicao");
                    this._IdDiAdicao = value;
                    this.RaiseDataMemberChanged("IdDiAdicao");
                }
            }
        }

        /// <summary>
        /// Held as short, like NumeroAdicao, so it covers -32768..32767, a narrower range than the
        /// int ids of this row.
        /// </summary>
        private short _IdImposto;

        [DataMember(Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get { return this._IdImposto; }
            set
            {
                if (!Equals(this._IdImposto, value))
                {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }

        /// <summary>
        /// Reference type, so it may hold null, as the IsNull[true] in its FunctionalPoint allows;
        /// a new row starts with null here, not an empty string.
        /// </summary>
        private string _CodImposto;

        [DataMember(Name = "CodImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Imposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return this._CodImposto; }
            set
            {
                // Strings compare by content here, so an equal string from another instance counts
                // as no change, while null and an empty string count as different and do fire the
                // notices.
                if (!Equals(this._CodImposto, value))
                {
                    this.ValidateProperty("CodImposto", value);
                    this.RaiseDataMemberChanging("CodImposto");
                    this._CodImposto = value;
                    this.RaiseDataMemberChanged("CodImposto");
                }
            }
        }

        /// <summary>
        /// Name of the tax, read from LCF_IMPOSTO like CodImposto rather than from the tax entry
        /// row, and marked IsEditable[false] for the grid.
        /// </summary>
        private string _DescImposto;

        [DataMember(Name = "DescImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
        {
            get { return this._DescImposto; }
            set
            {
                if (!Equals(this._DescImposto, value))
                {
                    this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
                    this._DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }

        /// <summary>
        /// Base, rate, reduction and tax value come from the tax entry's own columns
        /// (VALOR_BASE_IMPOSTO and the next three), not from a joined table.
        /// </summary>
        private decimal _ValorBaseImposto;

        [DataMember(Name = "ValorBaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base do Imposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.VALOR_BASE_IMPOSTO")]
        public decimal ValorBaseImposto
        {
            get { return this._ValorBaseImposto; }
            set
            {
                // Decimal equality ignores scale: with 10.5 stored, assigning 10.50 counts as
                // equal, so the field keeps 10.5 and no notice is raised.
                if (!Equals(this._ValorBaseImposto, value))
                {
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    this._ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }

        /// <summary>
        /// Non-nullable decimal, so a newly built row reads 0 here rather than null.
        /// </summary>
        private decimal _AliquotaImposto;

        [DataMember(Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            get { return this._AliquotaImposto; }
            set
            {
                if (!Equals(this._AliquotaImposto, value))
                {
                    this.ValidateProperty("AliquotaImposto", value);
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }

        /// <summary>
        /// Reduction percentage as stored; nothing in this class combines it with AliquotaImposto
        /// or ValorBaseImposto.
        /// </summary>
        private decimal _PorcentagemReducao;

        [DataMember(Name = "PorcentagemReducao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porcentagem de Redução", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.PORCENTAGEM_REDUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.PORCENTAGEM_REDUCAO")]
        public decimal PorcentagemReducao
        {
            get { return this._PorcentagemReducao; }
            set
            {
                if (!Equals(this._PorcentagemReducao, value))
                {
                    this.ValidateProperty("PorcentagemReducao", value);
                    this.RaiseDataMemberChanging("PorcentagemReducao");
                    this._PorcentagemReducao = value;
                    this.RaiseDataMemberChanged("PorcentagemReducao");
                }
            }
        }

        /// <summary>
        /// Tax amount as stored on the entry row; setting the base, rate or reduction does not
        /// recompute it, since each setter touches only its own field.
        /// </summary>
        private decimal _ValorImposto;

        [DataMember(Name = "ValorImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor do Imposto", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.VALOR_IMPOSTO")]
        public decimal ValorImposto
        {
            get { return this._ValorImposto; }
            set
            {
                if (!Equals(this._ValorImposto, value))
                {
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    this._ValorImposto = value;
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        /// <summary>
        /// Addition number, read through LNF_DI_ADICAO and marked IsEditable[false] in its
        /// FunctionalPoint.
        /// </summary>
        private short _NumeroAdicao;

        [DataMember(Name = "NumeroAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da Adição", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.NUMERO_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.NUMERO_ADICAO")]
        public short NumeroAdicao
        {
            get { return this._NumeroAdicao; }
            set
            {
                if (!Equals(this._NumeroAdicao, value))
                {
                    this.ValidateProperty("NumeroAdicao", value);
                    this.RaiseDataMemberChanging("NumeroAdicao");
                    this._NumeroAdicao = value;
                    this.RaiseDataMemberChanged("NumeroAdicao");
                }
            }
        }

        /// <summary>
        /// Declaration id, two joins away: the path runs from the tax entry through the addition to
        /// LNF_DI_DECLARACAO_IMPORTACAO.
        /// </summary>
        private int _IdDeclaracaoImportacao;

        [DataMember(Name = "IdDeclaracaoImportacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Declaração Importação", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO")]
        public int IdDeclaracaoImportacao
        {
            get { return this._IdDeclaracaoImportacao; }
            set
            {
                if (!Equals(this._IdDeclaracaoImportacao, value))
                {
                    this.ValidateProperty("IdDeclaracaoImportacao", value);
                    this.RaiseDataMemberChanging("IdDeclaracaoImportacao");
                    this._IdDeclaracaoImportacao = value;
                    this.RaiseDataMemberChanged("IdDeclaracaoImportacao");
                }
            }
        }

        /// <summary>
        /// Declaration number as text, reached through the same two joins as IdDeclaracaoImportacao
        /// and, unlike it, allowed to be null.
        /// </summary>
        private string _NumeroDi;

        [DataMember(Name = "NumeroDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da DI", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI")]
        public string NumeroDi
        {
            get { return this._NumeroDi; }
            set
            {
                if (!Equals(this._NumeroDi, value))
                {
                    this.ValidateProperty("NumeroDi", value);
                    this.RaiseDataMemberChanging("NumeroDi");
                    this._NumeroDi = value;
                    this.RaiseDataMemberChanged("NumeroDi");
                }
            }
        }

        /// <summary>
        /// Registration date, non-nullable; a row built without one holds DateTime.MinValue, the
        /// default of the struct.
        /// </summary>
        private DateTime _DataRegistroDi;

        [DataMember(Name = "DataRegistroDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Registro da DI", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI")]
        public DateTime DataRegistroDi
        {
            get { return this._DataRegistroDi; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in Kind counts as equal and is not stored.
                if (!Equals(this._DataRegistroDi, value))
                {
                    this.ValidateProperty("DataRegistroDi", value);
                    this.RaiseDataMemberChanging("DataRegistroDi");
                    this._DataRegistroDi = value;
                    this.RaiseDataMemberChanged("DataRegistroDi");
                }
            }
        }
    }
}
