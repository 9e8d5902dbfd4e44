/*
 * Holds the parent LNF_NOTA_FISCAL_SAIDA's coded indicators and money amounts for one
 * LNF_REF_PAGAMENTO_ANTECIPADO row, and maps property names to that row's columns. The amount
 * setters write a value only when it differs from the stored one, run validation first, and raise
 * a changing notification before the assignment and a changed notification after it.
 * CreateMetaDataMaps takes the list from the base Entity, finds or adds the entry for the row's
 * entity set, and appends one property map per column. Each Name property reads its numeric code
 * and converts it to text. It then looks that text up in the dictionary from the matching
 * Get...Values method, and falls back to an empty string when nothing matches.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using System.Data;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;    
    
using Beltaro.Adm.NF.BV.Domains;

using Beltaro.Documento.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM.Contracts;

    /// <summary>
    /// ClassDescription[ ];DisplayName[Nota Antecipação Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_REF_PAGAMENTO_ANTECIPADO_LISTA as #Alias#];EdmEntityName[LNF_REF_PAGAMENTO_ANTECIPADO];EntityRelations[TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]
    /// </summary>		
    public partial class LnfRefPagamentoAntecipadoParentComposition : Entity
    {
		
        /// <summary>
        /// Propriedade: LxFinalidadeEmissaoNf
        /// </summary>		
		public System.Nullable<short> LxFinalidadeEmissaoNf { get; set; }
		/// <summary>
        /// Propriedade: LxIndicadorFormaPgto
        /// </summary>		
		public System.Nullable<short> LxIndicadorFormaPgto { get; set; }
		/// <summary>
        /// Propriedade: LxIndicadorIntermediador
        /// </summary>		
		public System.Nullable<short> LxIndicadorIntermediador { get; set; }
		/// <summary>
        /// Propriedade: LxIndicadorPresenca
        /// </summary>		
		public short LxIndicadorPresenca { get; set; }
		/// <summary>
        /// Propriedade: LxModalidadeFrete
        /// </summary>		
		public byte LxModalidadeFrete { get; set; }
		/// <summary>
        /// Propriedade: LxOrigemNf
        /// </summary>		
		public System.Nullable<short> LxOrigemNf { get; set; }
		/// <summary>
        /// Propriedade: ValorSeguro
        /// </summary>		
		[DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]		
		[XmlAttribute()]				
		[Editable(true)]		
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]	
		[Display(Name = "Seguro", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
		public System.Nullable<decimal> ValorSeguro
		{
			// Returns the stored value unchanged; nothing here rounds it to the Precision[15:2]
			// declared in the attribute, so scale and precision are whatever the last setter call
			// wrote.
			get
			{
				return _ValorSeguro;
			}
			set
			{
				  // The guard skips validation and both notifications on writes that change
				  // nothing. The lifted != on Nullable<decimal> treats null and null as equal, so
				  // writing null over null does nothing. It treats null and 0 as different, so
				  // replacing 0 with null does notify.
				  if(_ValorSeguro != value){					
					  // Validation runs before any state changes. If ValidateProperty throws, the
					  // field keeps its old value and no changing notification has been raised
					  // yet.
					  ValidateProperty("ValorSeguro", value);
					  // Changing is raised while the field still holds the old value, and Changed
					  // only after the assignment. Listeners see the before state and then the
					  // after state in that order, and reordering these three lines would break
					  // that.
					  RaiseDataMemberChanging("ValorSeguro");
					  _ValorSeguro = value;
					  RaiseDataMemberChanged("ValorSeguro");
				  }
			}
		}
		/// <summary>
        /// Propriedade: ValorTotal
        /// </summary>		
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]		
		[XmlAttribute()]				
		[Editable(true)]		
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]	
		[Display(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public System.Nullable<decimal> ValorTotal
		{
			// Unlike ValorSeguro and ValorTotalNf, this amount's publication EdmKey and
			// FilterDataKey hold 0 rather than a LNF_NOTA_FISCAL_SAIDA column path.
			get
			{
				return _ValorTotal;
			}
			set
			{
				  // Decimal equality ignores scale. If 10.5 is stored and 10.50 is written, the !=
				  // test is false, so nothing is raised and the stored value keeps its original
				  // scale.
				  if(_ValorTotal != value){					
					  ValidateProperty("ValorTotal", value);
					  RaiseDataMemberChanging("ValorTotal");
					  // Assignment sits between the two notifications, as in every amount setter
					  // here; the string literal passed to all three calls is the property's own
					  // name, matching its DataMember Name.
					  _ValorTotal = value;
					  RaiseDataMemberChanged("ValorTotal");
				  }
			}
		}
		/// <summary>
        /// Propriedade: ValorTotalNf
        /// </summary>		
		[DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]		
		[XmlAttribute()]				
		[Editable(true)]		
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]	
		[Display(Name = "(=) Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
		public System.Nullable<decimal> ValorTotalNf
		{
			// Returns the stored total as is; nothing here derives it from ValorTotalProd or the
			// other amounts, so it only changes when the setter is called.
			get
			{
				return _ValorTotalNf;
			}
			set
			{
				  // Same guard, validate and notify sequence as the other amounts: writing null
				  // over an existing total counts as a change and notifies, while repeating the
				  // current value returns at once.
				  if(_ValorTotalNf != value){					
					  ValidateProperty("ValorTotalNf", value);
					  RaiseDataMemberChanging("ValorTotalNf");
					  _ValorTotalNf = value;
					  RaiseDataMemberChanged("ValorTotalNf");
				  }
			}
		}
		/// <summary>
        /// Propriedade: ValorTotalProd
        /// </summary>		
		[DataMember(Name = "ValorTotalProd", IsRequired=true, EmitDefaultValue = true)]		
		[XmlAttribute()]				
		[Editable(true)]		
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]	
		[Display(Name = "(+) Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public decimal ValorTotalProd
		{
			// This amount is a plain decimal rather than Nullable<decimal>, so it defaults to 0
			// and can never be null. With IsRequired=true and EmitDefaultValue=true on its
			// DataMember, the serializer writes it even when it is 0.
			get
			{
				return _ValorTotalProd;
			}
			set
			{
				  // Because the type is non-nullable, the guard compares two real numbers; for
				  // example, 0 to 0 does nothing and 0 to 125.40 validates, notifies and stores.
				  if(_ValorTotalProd != value){					
					  ValidateProperty("ValorTotalProd", value);
					  RaiseDataMemberChanging("ValorTotalProd");
					  _ValorTotalProd = value;
					  RaiseDataMemberChanged("ValorTotalProd");
				  }
			}
		}
		
		/// <summary>
		/// Builds the map from this row's properties to the columns of
		/// LNF_REF_PAGAMENTO_ANTECIPADO. It starts from the base list, reuses or creates the entry
		/// for that entity set, and then appends twelve property maps, each pairing a property name
		/// (Source) with a column (Target). Add is called without checking for existing entries, so
		/// if the reused entry already held maps for these columns, each would appear twice.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault takes only the first entry for this set, so if the base list held
            // two, the second gets no maps from here. A null result means the base list has no
            // entry for the set, and one is created below.
            var entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO").FirstOrDefault();
            if (entityMetaData == null)
            {
                // CheckExistence is set to false only on an entry created here; an entry found in
                // the base list keeps whatever flag it already had.
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_REF_PAGAMENTO_ANTECIPADO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO"
                };
                // The entry joins the list before any maps are added. It is the same object the
                // following Add calls fill, so the returned list ends up holding the complete
                // entry.
                metaDataMaps.Add(entityMetaData);
            }
            // Plain column maps carry a two-part EdmKey made of table and column, with
            // QualifiedEntitySetName and RelationPropertyName pointing at the row's own set
            // LNF_REF_PAGAMENTO_ANTECIPADO.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF",
                Source = "SerieNf",
                Target = "SERIE_NF",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Mapped with the same flags as SERIE_NF: not a key and not a foreign key, so neither
            // column takes part in identifying the row.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF",
                Source = "NumeroNf",
                Target = "NUMERO_NF",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Foreign-key maps differ from plain columns in three ways. IsFK is true, and the
            // EdmKey has three parts: this table, the related table and the column.
            // QualifiedEntitySetName and RelationPropertyName point at the related set, here
            // TBC_PFJ, and TargetKeyName is set to an empty string, which plain maps leave unset.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ",
                Source = "IdPfj",
                Target = "ID_PFJ",
		TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
		IsFK = true,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ",
		RelationPropertyName = "TBC_PFJ"
            });
            
            // Plain column map; Source, Target and the last EdmKey segment name the same column
            // and have to stay consistent if the column is renamed.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF",
                Source = "ChaveAcessoNf",
                Target = "CHAVE_ACESSO_NF",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Another plain column of the row's own set, with the same non-key and updatable flags
            // as its neighbours.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF",
                Source = "DataEmissaoNf",
                Target = "DATA_EMISSAO_NF",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Plain column map for CNPJ_EMITENTE_NF; like the other plain columns it is not a
            // foreign key, so TargetKeyName is left unset.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF",
                Source = "CnpjEmitenteNf",
                Target = "CNPJ_EMITENTE_NF",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Plain column map with the same non-key, non-foreign-key flags as the other columns
            // of the row's own set.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO",
                Source = "ExIdAtendimento",
                Target = "EX_ID_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Plain column map for VERSAO_NFE_IMPORTACAO; its relation is the row itself, not a
            // related table.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO",
                Source = "VersaoNfeImportacao",
                Target = "VERSAO_NFE_IMPORTACAO",
                NoUpdatable = false,
                IsKey = false,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // This is the only map of the twelve with IsKey true, so the row is identified by
            // ID_LNF_REF_PAGAMENTO_ANTECIPADO alone. It is not a foreign key, yet it sets
            // TargetKeyName to an empty string as the foreign-key maps do.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO",
                Source = "IdLnfRefPagamentoAntecipado",
                Target = "ID_LNF_REF_PAGAMENTO_ANTECIPADO",
		TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
		IsFK = false,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
		RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });
            
            // Foreign key to LCF_MODELO_FISCAL, built like the TBC_PFJ map: a three-part EdmKey,
            // IsFK true, and a related set and relation name that point at the referenced table.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL",
                Source = "IdModeloFiscal",
                Target = "ID_MODELO_FISCAL",
		TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
		IsFK = true,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL",
		RelationPropertyName = "LCF_MODELO_FISCAL"
            });
            
            // Links the row to LNF_NOTA_FISCAL_SAIDA, the same entity named as the parent in the
            // class metadata.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                Source = "IdNotaFiscalSaida",
                Target = "ID_NOTA_FISCAL_SAIDA",
		TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
		IsFK = true,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
		RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });
            
            // A second note link, to LNF_NOTA_FISCAL_ENTRADA; both note keys are mapped
            // independently, and nothing in this method requires either one to hold a value.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
                Source = "IdNotaFiscalEntrada",
                Target = "ID_NOTA_FISCAL_ENTRADA",
		TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
		IsFK = true,			  			
		QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
		RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"
            });
            
            // Returns the list obtained from the base call, not a copy, now holding the entry and
            // all twelve appended maps.
            return metaDataMaps;
        }
		
		
					/// <summary>
					/// Returns the LX_FINALIDADE_EMISSAO_NF dictionary, keyed by codes in text
					/// form; LxFinalidadeEmissaoNfName calls this on every read.
					/// </summary>
					public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
			{return LX_FINALIDADE_EMISSAO_NF.GetValues();}
			/// <summary>
        	/// Propriedade: LxFinalidadeEmissaoNfName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxFinalidadeEmissaoNfName
			{
				// The name is recomputed on every read rather than kept in step when
				// LxFinalidadeEmissaoNf changes. The backing field only holds the result of the
				// last read.
				get
				{	        		
					// A null code short-circuits to an empty string, so no dictionary lookup
					// happens and GetValues is not called.
					if (LxFinalidadeEmissaoNf.IsNull())
	       				_lxFinalidadeEmissaoNfName = string.Empty;
	       			else
	       			{
						// The key is the code's plain decimal text; for example, 1 becomes "1", so
						// dictionary keys must use the same form to match.
						var keyLxFinalidadeEmissaoNf = LxFinalidadeEmissaoNf.ToString();						
						var valuesLxFinalidadeEmissaoNf = this.GetLxFinalidadeEmissaoNfValues();
						// ContainsKey is checked before indexing because the Dictionary indexer
						// throws KeyNotFoundException for a missing key. An unknown code, for
						// example 7 with no "7" entry, yields an empty string instead.
						var valueLxFinalidadeEmissaoNf = valuesLxFinalidadeEmissaoNf.ContainsKey(keyLxFinalidadeEmissaoNf) ? valuesLxFinalidadeEmissaoNf[keyLxFinalidadeEmissaoNf] : String.Empty;
			            // This comparison only saves a redundant write; assigning the looked-up
			            // text unconditionally would return the same result.
			            if (valueLxFinalidadeEmissaoNf != _lxFinalidadeEmissaoNfName)
							_lxFinalidadeEmissaoNfName = valueLxFinalidadeEmissaoNf;
					}	                        	         
					return _lxFinalidadeEmissaoNfName;
				}
				set
				{
					// Stores the text as given, but the getter replaces it from
					// LxFinalidadeEmissaoNf on the next read, so setting the name never changes
					// the code.
					_lxFinalidadeEmissaoNfName = value;
				}
			}

				/// <summary>
				/// Returns the LX_INDICADOR_FORMA_PGTO code-to-text dictionary that
				/// LxIndicadorFormaPgtoName searches.
				/// </summary>
				public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
			{return LX_INDICADOR_FORMA_PGTO.GetValues();}
			/// <summary>
        	/// Propriedade: LxIndicadorFormaPgtoName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxIndicadorFormaPgtoName
			{
				// Computed the same way as LxFinalidadeEmissaoNfName: a null LxIndicadorFormaPgto
				// gives an empty string, and otherwise the text mapped to the code is returned.
				get
				{	        		
					if (LxIndicadorFormaPgto.IsNull())
	       				_lxIndicadorFormaPgtoName = string.Empty;
	       			else
	       			{
						// With a code of 0 the key is "0"; the lookup matches only if the
						// dictionary has exactly that key.
						var keyLxIndicadorFormaPgto = LxIndicadorFormaPgto.ToString();						
						var valuesLxIndicadorFormaPgto = this.GetLxIndicadorFormaPgtoValues();
						var valueLxIndicadorFormaPgto = valuesLxIndicadorFormaPgto.ContainsKey(keyLxIndicadorFormaPgto) ? valuesLxIndicadorFormaPgto[keyLxIndicadorFormaPgto] : String.Empty;
			            if (valueLxIndicadorFormaPgto != _lxIndicadorFormaPgtoName)
							_lxIndicadorFormaPgtoName = valueLxIndicadorFormaPgto;
					}	                        	         
					return _lxIndicadorFormaPgtoName;
				}
				set
				{
					// A name written here lasts only until the next read of the getter, which
					// rebuilds it from LxIndicadorFormaPgto.
					_lxIndicadorFormaPgtoName = value;
				}
			}

				/// <summary>
				/// Returns the LX_INDICADOR_INTERMEDIADOR dictionary used to turn
				/// LxIndicadorIntermediador into display text.
				/// </summary>
				public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
			{return LX_INDICADOR_INTERMEDIADOR.GetValues();}
			/// <summary>
        	/// Propriedade: LxIndicadorIntermediadorName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Indicador Intermediador", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxIndicadorIntermediadorName
			{
				// Every read calls GetLxIndicadorIntermediadorValues again while the code is not
				// null, so the text always reflects the current code and the current dictionary.
				get
				{	        		
					if (LxIndicadorIntermediador.IsNull())
	       				_lxIndicadorIntermediadorName = string.Empty;
	       			else
	       			{
						// For example, code 1 gives key "1"; the mapped text comes back if
						// present, else an empty string.
						var keyLxIndicadorIntermediador = LxIndicadorIntermediador.ToString();						
						var valuesLxIndicadorIntermediador = this.GetLxIndicadorIntermediadorValues();
						var valueLxIndicadorIntermediador = valuesLxIndicadorIntermediador.ContainsKey(keyLxIndicadorIntermediador) ? valuesLxIndicadorIntermediador[keyLxIndicadorIntermediador] : String.Empty;
			            if (valueLxIndicadorIntermediador != _lxIndicadorIntermediadorName)
							_lxIndicadorIntermediadorName = valueLxIndicadorIntermediador;
					}	                        	         
					return _lxIndicadorIntermediadorName;
				}
				set
				{
					// The getter overwrites this assignment on the next read, so the name cannot
					// be set independently of LxIndicadorIntermediador.
					_lxIndicadorIntermediadorName = value;
				}
			}

				/// <summary>
				/// Returns the LX_INDICADOR_PRESENCA dictionary consulted by
				/// LxIndicadorPresencaName.
				/// </summary>
				public Dictionary<string, string> GetLxIndicadorPresencaValues()
			{return LX_INDICADOR_PRESENCA.GetValues();}
			/// <summary>
        	/// Propriedade: LxIndicadorPresencaName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxIndicadorPresencaName
			{
				// Follows the same lookup as the other Name properties, but LxIndicadorPresenca is
				// a non-nullable short, unlike the nullable codes above.
				get
				{	        		
					if (LxIndicadorPresenca.IsNull())
	       				_lxIndicadorPresencaName = string.Empty;
	       			else
	       			{
						// The short is converted directly; an untouched object holds the default
						// 0, giving key "0" on this path.
						var keyLxIndicadorPresenca = LxIndicadorPresenca.ToString();						
						var valuesLxIndicadorPresenca = this.GetLxIndicadorPresencaValues();
						var valueLxIndicadorPresenca = valuesLxIndicadorPresenca.ContainsKey(keyLxIndicadorPresenca) ? valuesLxIndicadorPresenca[keyLxIndicadorPresenca] : String.Empty;
			            if (valueLxIndicadorPresenca != _lxIndicadorPresencaName)
							_lxIndicadorPresencaName = valueLxIndicadorPresenca;
					}	                        	         
					return _lxIndicadorPresencaName;
				}
				set
				{
					// As with the other names, a value set here is replaced at the next read from
					// LxIndicadorPresenca.
					_lxIndicadorPresencaName = value;
				}
			}

				/// <summary>
				/// Returns the LX_MODALIDADE_FRETE dictionary consulted by LxModalidadeFreteName.
				/// </summary>
				public Dictionary<string, string> GetLxModalidadeFreteValues()
			{return LX_MODALIDADE_FRETE.GetValues();}
			/// <summary>
        	/// Propriedade: LxModalidadeFreteName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxModalidadeFreteName
			{
				// LxModalidadeFrete is a byte, so its codes range from 0 to 255 and its text keys
				// have one to three digits.
				get
				{	        		
					if (LxModalidadeFrete.IsNull())
	       				_lxModalidadeFreteName = string.Empty;
	       			else
	       			{
						// For example, 9 converts to "9" with no padding, so a key written as "09"
						// would not match and the name would come back empty.
						var keyLxModalidadeFrete = LxModalidadeFrete.ToString();						
						var valuesLxModalidadeFrete = this.GetLxModalidadeFreteValues();
						var valueLxModalidadeFrete = valuesLxModalidadeFrete.ContainsKey(keyLxModalidadeFrete) ? valuesLxModalidadeFrete[keyLxModalidadeFrete] : String.Empty;
			            if (valueLxModalidadeFrete != _lxModalidadeFreteName)
							_lxModalidadeFreteName = valueLxModalidadeFrete;
					}	                        	         
					return _lxModalidadeFreteName;
				}
				set
				{
					// Overwritten on the next read from LxModalidadeFrete, like every Name setter
					// here.
					_lxModalidadeFreteName = value;
				}
			}

				/// <summary>
				/// Returns the LX_ORIGEM_NF dictionary consulted by LxOrigemNfName.
				/// </summary>
				public Dictionary<string, string> GetLxOrigemNfValues()
			{return LX_ORIGEM_NF.GetValues();}
			/// <summary>
        	/// Propriedade: LxOrigemNfName
        	/// </summary>	
			[DataMember(IsRequired=false, Name = "LxOrigemNfName", EmitDefaultValue = true)]			
			[XmlAttribute()]				
			[Editable(false)]
			[Display(Name = "Origem da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]	
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        public string LxOrigemNfName
			{
				// A null LxOrigemNf gives an empty string, and so does a code the dictionary
				// lacks. An empty result therefore does not show which of the two cases occurred.
				get
				{	        		
					if (LxOrigemNf.IsNull())
	       				_lxOrigemNfName = string.Empty;
	       			else
	       			{
						// For example, 2 becomes "2" and the text under "2" is returned.
						var keyLxOrigemNf = LxOrigemNf.ToString();						
						var valuesLxOrigemNf = this.GetLxOrigemNfValues();
						var valueLxOrigemNf = valuesLxOrigemNf.ContainsKey(keyLxOrigemNf) ? valuesLxOrigemNf[keyLxOrigemNf] : String.Empty;
			            if (valueLxOrigemNf != _lxOrigemNfName)
							_lxOrigemNfName = valueLxOrigemNf;
					}	                        	         
					return _lxOrigemNfName;
				}
				set
				{
					// The stored text survives only until the getter recomputes it from
					// LxOrigemNf.
					_lxOrigemNfName = value;
				}
			}

				/// <summary>
				/// Returns the LX_STATUS_NFE code-to-text dictionary, keyed by code text like the
				/// other Get...Values methods.
				/// </summary>
				public Dictionary<string, string> GetLxStatusNfeValues()
			{return LX_STATUS_NFE.GetValues();}
	}
}
