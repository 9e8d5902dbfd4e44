/*
 * Adds read-only text names for coded fields, a change-notifying LxTipoNotaCredito value, and the
 * metadata that ties this entity's properties to database columns. Each Name getter reads its code
 * property, turns it into a string, and looks that string up in the dictionary from the matching
 * Get...Values method, which calls GetValues on a domain type. The getters write their result into
 * a backing field on every read, so that field holds the last text read rather than a live value.
 * CreateMetaDataMaps extends the list from the base Entity: it finds or creates the entry for the
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO set, then appends one map per column plus the key that
 * links to LNF_NOTA_FISCAL_ITEM_ENTRADA.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : Entity
    {

        #region Properties

        /// <summary>
        /// Returns the code-to-text table for LxFinalidadeEmissaoNf by calling GetValues on
        /// LX_FINALIDADE_EMISSAO_NF. This entity keeps no copy of the table, so every read of
        /// LxFinalidadeEmissaoNfName calls this method again.
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        /// <summary>
        /// Shadow Property
        /// </summary>
        /// <value>
        /// Finalidade de Emissão.
        /// </value>
        [DataMember(IsRequired = false, Name = @"LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = @"Finalidade de Emissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        public string LxFinalidadeEmissaoNfName
        {
            // Derives the text from LxFinalidadeEmissaoNf on each read. A value given to the
            // setter lasts only until the next read, which overwrites _lxFinalidadeEmissaoNfName
            // with the looked-up text.
            get
            {
                // A null code maps to an empty string. This also clears any text left in the
                // backing field by an earlier code or by the setter.
                if (this.LxFinalidadeEmissaoNf.IsNull())
                {
                    _lxFinalidadeEmissaoNfName = string.Empty;
                    return _lxFinalidadeEmissaoNfName;
                }

                // Dictionary keys are matched against the code's string form, so a code of 3 is
                // looked up under the key "3".
                var v = this.LxFinalidadeEmissaoNf.ToString();
                var lookups = GetLxFinalidadeEmissaoNfValues();
                // A code absent from the table yields an empty string instead of the
                // KeyNotFoundException the indexer alone would throw. A hit costs two lookups,
                // ContainsKey and then the indexer.
                var d = lookups.ContainsKey(v) ? lookups[v] : string.Empty;

                // The comparison only avoids a redundant write. The getter returns the looked-up
                // text d whether or not the field changed.
                if (d != _lxFinalidadeEmissaoNfName)
                    _lxFinalidadeEmissaoNfName = d;

                return _lxFinalidadeEmissaoNfName;
            }
            // A deserializer or caller can place a value in the backing field here, but the getter
            // returns it only if it equals the lookup result for the current code.
            set { _lxFinalidadeEmissaoNfName = value; }
        }

        /// <summary>
        /// Supplies the LX_INDICADOR_FORMA_PGTO table used by LxIndicadorFormaPgtoName, in the same
        /// code-to-text form as GetLxFinalidadeEmissaoNfValues.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return LX_INDICADOR_FORMA_PGTO.GetValues();
        }

        /// <summary>
        /// Shadow Property
        /// </summary>
        /// <value>
        /// Indicador da forma de pagamento.
        /// </value>
        [DataMember(IsRequired = false, Name = @"LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        public string LxIndicadorFormaPgtoName
        {
            // Uses the same lookup scheme as LxFinalidadeEmissaoNfName, driven by
            // LxIndicadorFormaPgto. A null code gives empty text, a code not in the table gives
            // empty text, and _lxIndicadorFormaPgtoName is rewritten on each read.
            get
            {
                if (this.LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = string.Empty;
                    return _lxIndicadorFormaPgtoName;
                }

                var v = this.LxIndicadorFormaPgto.ToString();
                var lookups = GetLxIndicadorFormaPgtoValues();
                var d = lookups.ContainsKey(v) ? lookups[v] : string.Empty;

                if (d != _lxIndicadorFormaPgtoName)
                    _lxIndicadorFormaPgtoName = d;

                return _lxIndicadorFormaPgtoName;
            }
            // As with the other Name setters, whatever is stored here is replaced the next time
            // the getter runs.
            set { _lxIndicadorFormaPgtoName = value; }
        }

        /// <summary>
        /// Supplies the LX_INDICADOR_PRESENCA table that LxIndicadorPresencaName resolves its code
        /// against.
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Shadow Property
        /// </summary>
        /// <value>
        /// Indicador de presença do comprador no estabelecimento comercial no momento da operação.
        /// </value>
        [DataMember(IsRequired = false, Name = @"LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = @"Indicador de Presença", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        public string LxIndicadorPresencaName
        {
            // Resolves LxIndicadorPresenca to text through GetLxIndicadorPresencaValues. For
            // example, if the code is 1 and the table has a key "1", that key's text is returned
            // and left in _lxIndicadorPresencaName. If "1" is absent, both the result and the
            // field become empty.
            get
            {
                if (this.LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = string.Empty;
                    return _lxIndicadorPresencaName;
                }

                var v = this.LxIndicadorPresenca.ToString();
                var lookups = GetLxIndicadorPresencaValues();
                var d = lookups.ContainsKey(v) ? lookups[v] : string.Empty;

                if (d != _lxIndicadorPresencaName)
                    _lxIndicadorPresencaName = d;

                return _lxIndicadorPresencaName;
            }
            set { _lxIndicadorPresencaName = value; }
        }

        /// <summary>
        /// Unlike the Name properties, this is an editable stored value. Its EdmKey and
        /// FilterDataKey point at LX_TIPO_NOTA_CREDITO on LNF_NOTA_FISCAL_ENTRADA rather than at
        /// the vehicle item table, and CreateMetaDataMaps in this class adds no map for it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"LxTipoNotaCredito")]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
        [Display(Name = @"Tipo de Nota de Crédito", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
        public short? LxTipoNotaCredito
        {
            get { return this._LxTipoNotaCredito; }
            // Setting follows a fixed order: compare, validate, raise changing, store, raise
            // changed.
            set
            {
                // This is a nullable comparison: null to null raises nothing, while null to 0 or 0
                // to null counts as a change. Equal assignments skip validation and both
                // notifications entirely.
                if (this._LxTipoNotaCredito != value)
                {
                    // Validation runs before any notification or write, so if it throws, listeners
                    // hear nothing and the old value stays in _LxTipoNotaCredito.
                    ValidateProperty(@"LxTipoNotaCredito", value);
                    // Raised while _LxTipoNotaCredito still holds the old value, so changing
                    // handlers can read what is being replaced.
                    RaiseDataMemberChanging(@"LxTipoNotaCredito");
                    this._LxTipoNotaCredito = value;
                    // Raised only after the store, so changed handlers reading LxTipoNotaCredito
                    // see the new value.
                    RaiseDataMemberChanged(@"LxTipoNotaCredito");
                }
            }
        }

        /// <summary>
        /// Returns the LX_MODALIDADE_FRETE table as a code-to-text dictionary, in the same form as
        /// the other Get...Values methods.
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        #endregion Properties

        #region CreateMetaDataMaps
        /// <summary>
        /// Adds this entity's column mapping to the metadata list from the base class and returns
        /// that same list, so callers get the base entries and these additions together.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var list = base.CreateMetaDataMaps();
            // Finds the entry for the vehicle item set by its exact qualified name. If the base
            // list holds more than one entry with that name, only the first receives the maps
            // added below.
            var item = list.Where(e => e.QualifiedEntitySetName == @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO").FirstOrDefault();

            // When the base class supplied no entry for this set, a new one is built and put in
            // the list before any maps are attached. Either way, item is non-null from here on.
            if (item == null)
            {
                item = new EdmEntityMetaData();
                // The created entry has CheckExistence off and is bound to the
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO type in Administrativo.BM, under the same
                // qualified set name the search above uses.
                item.CheckExistence = false;
                item.EdmEntityType = typeof(Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO);
                item.QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO";
                list.Add(item);
            }

            // Each of the 24 maps from here on pairs a property of this class (Source) with a
            // column of LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO (Target), such as Cor to COR. All of
            // them are updatable and none is a key. They are appended to whatever PropertiesMap
            // already holds, without checking for an entry under the same EdmKey.
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COR", Source = @"Cor", Target = @"COR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CHASSI", Source = @"Chassi", Target = @"CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DESC_COR", Source = @"DescCor", Target = @"DESC_COR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.POTENCIA", Source = @"Potencia", Target = @"POTENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_MODELO", Source = @"AnoModelo", Target = @"ANO_MODELO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CILINDRADAS", Source = @"Cilindradas", Target = @"CILINDRADAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_MOTOR", Source = @"NumeroMotor", Target = @"NUMERO_MOTOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_PINTURA", Source = @"TipoPintura", Target = @"TIPO_PINTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_VEICULO", Source = @"TipoVeiculo", Target = @"TIPO_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_OPERACAO", Source = @"TipoOperacao", Target = @"TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_FABRICACAO", Source = @"AnoFabricacao", Target = @"ANO_FABRICACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            // Every EdmKey here is the table name and the Target column joined by a dot. Renaming
            // a column means changing EdmKey and Target together, and Source if the property is
            // renamed too.
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_BRUTO_TON", Source = @"PesoBrutoTon", Target = @"PESO_BRUTO_TON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_RESTRICAO", Source = @"TipoRestricao", Target = @"TIPO_RESTRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_CHASSI", Source = @"CondicaoChassi", Target = @"CONDICAO_CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DISTANCIA_EIXOS", Source = @"DistanciaEixos", Target = @"DISTANCIA_EIXOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ESPECIE_VEICULO", Source = @"EspecieVeiculo", Target = @"ESPECIE_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_COR_DENATRAN", Source = @"CodCorDenatran", Target = @"COD_COR_DENATRAN", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_MARCA_MODELO", Source = @"CodMarcaModelo", Target = @"COD_MARCA_MODELO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_VEICULO", Source = @"CondicaoVeiculo", Target = @"CONDICAO_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_LIQUIDO_TON", Source = @"PesoLiquidoTon", Target = @"PESO_LIQUIDO_TON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_COMBUSTIVEL", Source = @"TipoCombustivel", Target = @"TIPO_COMBUSTIVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_TRACAO", Source = @"CapacidadeTracao", Target = @"CAPACIDADE_TRACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_LOTACAO", Source = @"CapacidadeLotacao", Target = @"CAPACIDADE_LOTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_SERIE_CHASSI", Source = @"NumeroSerieChassi", Target = @"NUMERO_SERIE_CHASSI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO" });
            // This is the only map marked as key and foreign key: IdNotaFiscalItemEntrada fills
            // ID_NOTA_FISCAL_ITEM_ENTRADA. Unlike the column maps above, it names
            // LNF_NOTA_FISCAL_ITEM_ENTRADA as both its set and its relation, and TargetKeyName
            // gives the parent's key column. The vehicle row's key is therefore the same value
            // that refers to its parent item.
            item.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = @"IdNotaFiscalItemEntrada", Target = @"ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = @"ID_NOTA_FISCAL_ITEM_ENTRADA", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = @"LNF_NOTA_FISCAL_ITEM_ENTRADA" });

            return list;
        }

        #endregion


    }

}
