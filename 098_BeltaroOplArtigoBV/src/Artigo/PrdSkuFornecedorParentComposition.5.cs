/* DEFINE ##CommentDevelop## */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Opl.Artigo.BV.Domains;

/* DEFINE ##LibraryReferences## */

/* DEFINE ##AuxDeclarations## */
/* DEFINE ##CustomCode## */

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <Summary>
    /// COMCaminhoClasse[Beltaro.RTC.Domain.PrdSkuFornecedorParentComposition]
    /// 
    /// Elemento Final: 
    /// PGRform::Opl.Artigo.BV::Artigo::DomainObjects/PrdSkuFornecedorParentComposition.cs
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntityName##::$VA[PrdSkuFornecedorParentComposition]$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntityClassType##::$VA[r]$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntityDescription##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntityCaption##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntitySizeGridConfiguration##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##ReplicationKey##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##CompositionHierarchy##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##IsOlapEntity##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##OlapCatalogName##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##CubeName##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##IsAggregationView##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##ForceAggregationPaging##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##HasLocalResultEntityAdapters##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##TemporaryKeyName##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##EntityReadOnly##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##SubQueryInfo##::$VASelect 1 From #ParentAlias#.PRD_SKU_FORNECEDOR_LISTA as #Alias#$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##ENvEdmEntityName##::$VAPRD_SKU_FORNECEDOR$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##ENvEntityRelation##::$VAPRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##ENvEdmParentEntityName##::$VAPRD_SKU_PRODUTO$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##IsFieldPublicationCustomized##::$VAfalse$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##TooltipMessageEmbalagem##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##TooltipMessageIndicadorMercadoria##::$VA$VA
    /// DEFINE ::Artigo::DomainObjects/PrdSkuFornecedorParentComposition::##IsIQueryable##::$VAtrue$VA
    /// </Summary>

    /* DEFINE ##TypeConverter## */
    public partial class PrdSkuFornecedorParentComposition : Beltaro.Data.Entity
    {
/* DEFINE ##Fields## */
		
/* DEFINE ##metaNone## */
        [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
        [EditableAttribute(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "" )]
        public string LxEmbalagemName
        {
            // The getter recomputes the display text on every read from the code held in
            // LxEmbalagem, so a value assigned through the setter lasts only until the next read.
            get
            {
                // When the code counts as null, no lookup is attempted and the name falls back to
                // an empty string rather than null, so callers can bind or compare it without a
                // null check.
                if(Beltaro.Tools.ObjectExtension.IsNull((object)this.LxEmbalagem))
                {
                    // The empty string is written into the backing field as well as returned, so
                    // the field never keeps a stale name from an earlier non-null code.
                    this._lxEmbalagemName = string.Empty;
                }
                else
                {
                    // The lookup key is the string form of the code, because the value dictionary
                    // is keyed by strings; a code whose text does not match a key exactly gets no
                    // name.
                    var dictionaryKey = this.LxEmbalagem.ToString();
                    // GetLxEmbalagemValues is called on every read, so the name always reflects
                    // whatever that dictionary holds at the moment of the read.
                    var dictionary = GetLxEmbalagemValues();
                    // A missing key yields an empty string instead of throwing. For example, if
                    // the code's text is "7" and the dictionary has no "7" entry, objWithValue
                    // becomes empty and the property returns empty.
                    string objWithValue = dictionary.ContainsKey(dictionaryKey)? dictionary[dictionaryKey] : string.Empty;
                    // The comparison only skips a redundant write. The backing field ends up equal
                    // to objWithValue whether or not the branch runs.
                    if (objWithValue != this._lxEmbalagemName)
                        this._lxEmbalagemName = objWithValue;
                }
                // The field is returned only after one of the two branches has reset it, so the
                // returned text always matches the current code.
                return this._lxEmbalagemName;
            }
            // The setter writes only the backing field. It does not change LxEmbalagem, so
            // assigning a name never changes the stored code.
            set
            {
                // Whatever is stored here is replaced the next time the getter runs, because both
                // getter branches overwrite it.
                this._lxEmbalagemName = value;
            }
        }
/* DEFINE ##pubMethodsDeclaration## */
/* DEFINE ##pubMethodsImplementation## */
		#region getForeignKeyValues
		
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorMercadoriaValues()
		{
			// Supplies the code-to-name dictionary that LxIndicadorMercadoriaName searches on each
			// read. The keys are compared against the string form of LxIndicadorMercadoria, so
			// their format must match that conversion exactly.
			return DmvIndicadorMercadoria.GetValues();
		}
		
		#endregion

        
/* DEFINE ##metaNone## */
        [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Tipo de Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
        [EditableAttribute(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "" )]
        public string LxIndicadorMercadoriaName
        {
            // This getter follows the same recompute-on-read rule as LxEmbalagemName, with the
            // lookup taken from the LxIndicadorMercadoria code and the dictionary returned by
            // GetLxIndicadorMercadoriaValues.
            get
            {
                // When the code counts as null, the dictionary is never consulted and the
                // displayed type text is empty.
                if(Beltaro.Tools.ObjectExtension.IsNull((object)this.LxIndicadorMercadoria))
                {
                    // The reset to empty clears any name left from a previous non-null code or
                    // from an earlier call to the setter.
                    this._lxIndicadorMercadoriaName = string.Empty;
                }
                else
                {
                    // The code is turned into text before the lookup. If its text is "2", only an
                    // entry with the exact key "2" can supply a name.
                    var dictionaryKey = this.LxIndicadorMercadoria.ToString();
                    // The dictionary comes from DmvIndicadorMercadoria.GetValues through the
                    // method above, so it is fetched again on every read of this property.
                    var dictionary = GetLxIndicadorMercadoriaValues();
                    // ContainsKey guards the indexer, so an unknown code produces an empty name
                    // instead of a KeyNotFoundException.
                    string objWithValue = dictionary.ContainsKey(dictionaryKey)? dictionary[dictionaryKey] : string.Empty;
                    // The write is skipped only when the text is unchanged. Either way the field
                    // holds objWithValue afterwards.
                    if (objWithValue != this._lxIndicadorMercadoriaName)
                        this._lxIndicadorMercadoriaName = objWithValue;
                }
                // The returned text is derived from the current LxIndicadorMercadoria value, not
                // from anything previously assigned.
                return this._lxIndicadorMercadoriaName;
            }
            // Assigning here sets only the cached text. The LxIndicadorMercadoria code stays
            // untouched.
            set
            {
                // The next read of the getter discards this value and recomputes the name from the
                // code.
                this._lxIndicadorMercadoriaName = value;
            }
        }

        /// <summary>
        /// The constructor does no setup of its own, so both name backing fields start at their
        /// default until the first read of the matching getter fills them in.
        /// </summary>
        public PrdSkuFornecedorParentComposition()
        {
        }
/* DEFINE ##pblMethodsDeclaration## */
/* DEFINE ##pblMethodsImplementation## */
/* DEFINE ##Associations## */
/* DEFINE ##CustomCode## */
    }
}
//L4ba2GUySzT262G2fGfj5w==
