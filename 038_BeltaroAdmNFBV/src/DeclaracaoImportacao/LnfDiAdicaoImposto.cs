/*
 * Represents one tax row of an import declaration addition, keyed by IdDiAdicaoImposto and linked
 * to its addition through IdDiAdicao. It sits at the bottom of the composition, so GetFlatEntities
 * returns only itself and ResetDetails has nothing to clear. The addition's FillDetails reads
 * these rows by IdDiAdicao, and its AdjustHierarchyForSaving sets the LnfDiAdicao reference on
 * taxes that arrive without one. CreateMetaDataMaps maps the key, two foreign keys and four
 * amounts onto LNF_DI_ADICAO_IMPOSTO columns, and leaves the joined code and description unmapped.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>One tax of an import declaration addition (LNF_DI_ADICAO_IMPOSTO).</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiAdicaoImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDiAdicaoImposto];ReadOnly[false];Entities[LNF_DI_ADICAO_IMPOSTO:IdDiAdicaoImposto];SubQueryInfo[Select 1 From #ParentAlias#.LNF_DI_ADICAO_IMPOSTO_LISTA as #Alias#];EdmEntityName[LNF_DI_ADICAO_IMPOSTO];EntityRelations[LNF_DI_ADICAO(LNF_DI_ADICAO)#LCF_IMPOSTO(LCF_IMPOSTO)];EdmParentEntityName[LNF_DI_ADICAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfDiAdicaoImposto")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoImposto")]
    public class LnfDiAdicaoImposto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a one-element list, so the addition's flat list gets exactly one entry for each
        /// tax, placed after all of the addition's items.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// A tax holds no child collections, so there is nothing to drop here and calling this has
        /// no effect.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the parent link. It is null on a new instance until something assigns
        /// it, for example LoadParent or the addition's AdjustHierarchyForSaving.
        /// </summary>
        private LnfDiAdicao _LnfDiAdicao;

        /// <summary>The addition this tax belongs to, once set by the save or LoadParent.</summary>
        [DataMember(Name = "LnfDiAdicao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_LnfDiAdicao_LnfDiAdicaoImposto", "IdDiAdicao", "IdDiAdicao", IsForeignKey = true)]
        [XmlIgnore]
        public LnfDiAdicao LnfDiAdicao
        {
            get { return this._LnfDiAdicao; }
            // Raises PropertyChanged on every assignment, with no equality check or validation,
            // unlike the column setters.
            set { this._LnfDiAdicao = value; this.RaisePropertyChanged("LnfDiAdicao"); }
        }

        /// <summary>Loads the LnfDiAdicao this row belongs to (IdDiAdicao); null when there is none.</summary>
        public void LoadParent(DeclaracaoImportacaoDomainService context)
        {
            // Matches on this row's IdDiAdicao with an empty entity search. When no addition
            // matches, the reference is left null, replacing any earlier value.
            this.LnfDiAdicao = context.GetLnfDiAdicaoByEntitySearchNoAssociations(DeclaracaoImportacaoDomainService.DetailSearch("LnfDiAdicao", "IdDiAdicao", this.IdDiAdicao, null), "").FirstOrDefault();
        }

        /// <summary>
        /// Primary key. Its FunctionalPoint marks it as not editable even though the property has a
        /// public setter.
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
            get { return this._IdDiAdicaoImposto; }
            set
            {
                // Equals on the boxed ints skips unchanged values. Otherwise ValidateProperty runs
                // before the changing event, so a validation that throws leaves the field
                // untouched and raises no event.
                if (!Equals(this._IdDiAdicaoImposto, value))
                {
                    this.ValidateProperty("IdDiAdicaoImposto", value);
                    this.RaiseDataMemberChanging("IdDiAdicaoImposto");
                    this._IdDiAdicaoImposto = value;
                    this.RaiseDataMemberChanged("IdDiAdicaoImposto");
                }
            }
        }

        /// <summary>
        /// Foreign key to the addition. The addition's FillDetails and AdjustHierarchyForSaving
        /// pick taxes by comparing this value with their own IdDiAdicao, so it must equal the
        /// addition's key for the tax to be loaded or linked.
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
        /// Short foreign key to LCF_IMPOSTO, mapped with IsFK. Its default of 0 is not rejected
        /// anywhere in this class.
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
        /// CodImposto and DescImposto come from LCF_IMPOSTO and have no entries in
        /// CreateMetaDataMaps.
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
                if (!Equals(this._CodImposto, value))
                {
                    this.ValidateProperty("CodImposto", value);
                    this.RaiseDataMemberChanging("CodImposto");
                    this._CodImposto = value;
                    this.RaiseDataMemberChanged("CodImposto");
                }
            }
        }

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
        /// The four amounts are non-nullable decimals, so an unset amount is 0 rather than null.
        /// The setters compare by value, so 5.00 over 5.0 is no change.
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
        /// The rate is kept exactly as assigned. This class does no rounding and no range check, so
        /// any decimal, including a negative one, passes the setter unless ValidateProperty rejects
        /// it.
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
        /// The reduction is stored as given. Nothing in this class works out ValorImposto from the
        /// base, the rate or the reduction; each of the four is set on its own.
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
        /// Last column of the table, mapped one to one to VALOR_IMPOSTO like the other three
        /// amounts.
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

        /// <summary>The view writes its own table's columns; the joined names are read only.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Extends the base list. An existing map for this set is reused; otherwise a new one
            // is created with CheckExistence false and added.
            var edmEntityMapList = base.CreateMetaDataMaps();
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO").FirstOrDefault();
            if (edmEntityMap == null)
            {
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_DI_ADICAO_IMPOSTO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Seven entries follow: the key, the foreign keys to LNF_DI_ADICAO and LCF_IMPOSTO,
            // and the four amounts. Foreign-key entries carry the referenced set's name, while
            // Target stays a column of this table.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO", Source = "IdDiAdicaoImposto", Target = "ID_DI_ADICAO_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO", RelationPropertyName = "LNF_DI_ADICAO_IMPOSTO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.LNF_DI_ADICAO.ID_DI_ADICAO", Source = "IdDiAdicao", Target = "ID_DI_ADICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.VALOR_BASE_IMPOSTO", Source = "ValorBaseImposto", Target = "VALOR_BASE_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO", RelationPropertyName = "LNF_DI_ADICAO_IMPOSTO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO", RelationPropertyName = "LNF_DI_ADICAO_IMPOSTO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.PORCENTAGEM_REDUCAO", Source = "PorcentagemReducao", Target = "PORCENTAGEM_REDUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO", RelationPropertyName = "LNF_DI_ADICAO_IMPOSTO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_IMPOSTO.VALOR_IMPOSTO", Source = "ValorImposto", Target = "VALOR_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_IMPOSTO", RelationPropertyName = "LNF_DI_ADICAO_IMPOSTO" });
            // The caller gets the base list, with this table's map included or extended.
            return edmEntityMapList;
        }
    }
}
