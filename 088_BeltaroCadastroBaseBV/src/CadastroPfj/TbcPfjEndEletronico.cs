/*
 * Represents one alternative electronic contact (site or e-mail address, type code, note and
 * inactive flag) linked to a person/company record through IdPfj, and maps its properties to
 * columns of the TBC_PFJ_END_ELETRONICO table. Each persisted property setter follows the same
 * order: skip if unchanged, validate, raise changing, store, raise changed. LoadParent fills the
 * TbcFilial navigation property by querying a domain service with a serialized filter on IdPfj.
 * LxTipoEndEletronicoName turns the numeric type code into display text through a domain value
 * dictionary. CreateMetaDataMaps adds one property map per persisted column to the base maps.
 */
using Beltaro.Tools;
using Beltaro.CadastroBase.BV;
using Beltaro.CadastroBase.BV.Domains;
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	#region Usings
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Transactions;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.CadastroBase.BM;
	#endregion
	#region TbcPfjEndEletronico
	/// <summary>
	/// Entity Type Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronico 
	/// </summary>
	
	/// <summary>
	///No objeto de E-mail do contato alternativo deverão ser informados, respectivamente, o endereço do site e o tipo de e-mail.
	/// </summary>
					[BeltaroPublicationView(PrimaryKeys = "TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
	[Serializable()]
	[DataContract(IsReference = false, Name="TbcPfjEndEletronico")]
	[KnownType(typeof(TbcPfjEndEletronicoTransportadora))]
	[KnownType(typeof(TbcPfjEndEletronicoFornecedor))]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Endereço Eletrônico para Contato Alternativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPfjEndEletronico];ReadOnly[false];Entities[TBC_PFJ_END_ELETRONICO:IdPfjEndEletronico];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_END_ELETRONICO_LISTA as #Alias#];EdmEntityName[TBC_PFJ_END_ELETRONICO];EntityRelations[TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
	public class TbcPfjEndEletronico : Beltaro.Data.Entity
	{	
		#region Ctor
		/// <summary>
		/// Creates a new instance of a TbcPfjEndEletronico object.
		/// </summary>
		public TbcPfjEndEletronico()
		{
		}
		
        // Builds one search condition "IdPfj == this.IdPfj" against TbcFilial, sends it to the
        // domain service and stores the first match in TbcFilial. Nothing refreshes TbcFilial on
        // its own: after IdPfj changes, this method has to be called again or TbcFilial keeps
        // pointing at the old filial.
        public void LoadParent(CadastroPfjDomainService context)
        {
            // Each condition is written as three expressions added in order: field name, operator
            // and value. This list holds a single condition, so the query filters on IdPfj only.
            List<EntitySearch> expse = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("TbcFilial");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.DataFieldName, "IdPfj"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Oper, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));
            expse.Add(search);
            // The service method takes its filter as text, so the condition list is serialized
            // before the call rather than passed as objects.
            string stringFilter = SerializationManager<List<EntitySearch>>.ObjectToString(expse);
            // Select(r => r) returns each row unchanged. FirstOrDefault gives null when no filial
            // shares this IdPfj, and in that case TbcFilial is set to null, replacing any earlier
            // value.
            TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(stringFilter, "").Select<TbcFilial, TbcFilial>(r => r).FirstOrDefault();
        }

        #endregion

        // Returns a new list holding only this entity. The method is virtual, so an override can
        // return further related objects alongside it.
        public virtual List<object> GetFlatEntities()
        {
            var lo = new List<object>() { this };
            return lo;
        }

        // Empty at this level, because this entity has no detail collections to reset.
        public virtual void ResetDetails() { }

        // Puts the flag back to "N", the same value the field starts with, so a reset entity
        // reports the same state as a newly created one.
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        // Plain string flag initialised to "N". Unlike the mapped properties, its setter raises no
        // notification and runs no validation.
        private string _changeState = "N";

        // Marked as a data member so the flag is serialized and travels with the entity.
        [DataMemberAttribute()]
        public String ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }
		
		#region Properties
		
		/// <summary>
		/// Endereço eletrônico (site) do contato alternativo.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(250)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO")]
		[DataMember(IsRequired = true)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO];IsMeasure[false]")]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Endereço Eletrônico", Order=3, AutoGenerateField=true)]
		[XmlAttribute()]
		public string EnderecoEletronico
		{
			get { return this._EnderecoEletronico;}
			set
			{
				 // The equality guard means that assigning the current value again raises no
				 // events and skips validation entirely.
				 if (this._EnderecoEletronico != value)
				{
					 // Validation runs before the field is written. If ValidateProperty throws,
					 // the old value stays in place and neither event is raised.
					 ValidateProperty("EnderecoEletronico", value);
                    // The changing event fires while the old value is still stored, and the
                    // changed event fires only after the new value is in place; keep this order
                    // when editing any of these setters.
                    RaiseDataMemberChanging("EnderecoEletronico");
                    this._EnderecoEletronico = value;
                    RaiseDataMemberChanged("EnderecoEletronico");
				}
			}
		}
		private string _EnderecoEletronico;
		
		/// <summary>
		/// Chave de relacionamento com a tabela TBC_PFJ.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.TBC_PFJ.ID_PFJ")]
		[DataMember(IsRequired = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Id Pfj", Order=5, AutoGenerateField=true)]
		[XmlAttribute()]
		public int IdPfj
		{
			get { return this._IdPfj;}
			set
			{
				 // IdPfj is the value LoadParent filters TbcFilial on. Changing it here neither
				 // clears nor reloads TbcFilial.
				 if (this._IdPfj != value)
				{
					 ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    RaiseDataMemberChanged("IdPfj");
				}
			}
		}
		private int _IdPfj;
		
		/// <summary>
		/// Identificador da Endereço Eletrônico para Contato Alternativo.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO")]
		[DataMember(IsRequired = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO];IsMeasure[false]")]
		[Key()]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Id Pfj End Eletronico", Order=6, AutoGenerateField=true)]
		[XmlAttribute()]
		public int IdPfjEndEletronico
		{
			get { return this._IdPfjEndEletronico;}
			set
			{
				 // IdPfjEndEletronico carries [Key] and is the only property mapped with IsKey
				 // true. It also seeds TemporaryIdPfjEndEletronico when the temporary key is read
				 // while still empty.
				 if (this._IdPfjEndEletronico != value)
				{
					 ValidateProperty("IdPfjEndEletronico", value);
                    RaiseDataMemberChanging("IdPfjEndEletronico");
                    this._IdPfjEndEletronico = value;
                    RaiseDataMemberChanged("IdPfjEndEletronico");
				}
			}
		}
		private int _IdPfjEndEletronico;
		
		/// <summary>
		/// Indicator of inactive state.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.INATIVO")]
		[DataMember(IsRequired = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.INATIVO];IsMeasure[false]")]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Inativo", Order=3, AutoGenerateField=true)]
		[XmlAttribute()]
		public bool Inativo
		{
			get { return this._Inativo;}
			set
			{
				 if (this._Inativo != value)
				{
					 ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");
				}
			}
		}
		// Starts as false, so a new record is active unless it is explicitly set to inactive.
		private bool _Inativo = false;
		
		/// <summary>
		/// Tipo para Endereço Eletrônico para Contato Alternativo de Fornecedor
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO")]
		[DataMember(IsRequired = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_END_ELETRONICO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO];IsMeasure[false]")]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Tipo", Order=2, AutoGenerateField=true)]
		[XmlAttribute()]
		public byte LxTipoEndEletronico
		{
			get { return this._LxTipoEndEletronico;}
			set
			{
				 // Changing the type code raises events only for LxTipoEndEletronico.
				 // LxTipoEndEletronicoName gets no notification and simply recomputes its text on
				 // its next read.
				 if (this._LxTipoEndEletronico != value)
				{
					 ValidateProperty("LxTipoEndEletronico", value);
                    RaiseDataMemberChanging("LxTipoEndEletronico");
                    this._LxTipoEndEletronico = value;
                    RaiseDataMemberChanged("LxTipoEndEletronico");
				}
			}
		}
		private byte _LxTipoEndEletronico;
		
		/// <summary>
		/// Observação sobre o e-mail.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(250)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO")]
		[DataMember()]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO];IsMeasure[false]")]
		[Editable(true), DisplayAttribute(Description=@"", GroupName=@"", Name=@"Observação", Order=5, AutoGenerateField=true)]
		[XmlAttribute()]
		public string ObsEndEletronico
		{
			get { return this._ObsEndEletronico;}
			set
			{
				 // This property is the only one declared as a data member without IsRequired and
				 // is marked nullable in its attributes, so a null note is expected here.
				 if (this._ObsEndEletronico != value)
				{
					 ValidateProperty("ObsEndEletronico", value);
                    RaiseDataMemberChanging("ObsEndEletronico");
                    this._ObsEndEletronico = value;
                    RaiseDataMemberChanged("ObsEndEletronico");
				}
			}
		}
		private string _ObsEndEletronico;
		
		/// <summary>
		/// Temporary Key
		/// </summary>
		[DataMember()]
		[Editable(true), DisplayAttribute(Description=@"Temporary Key", GroupName=@"", Name=@"Id Pfj End Eletronico (Tmp)", Order=6, AutoGenerateField=false)]
		[XmlAttribute()]
		public int TemporaryIdPfjEndEletronico
		{
			get
			{
				// When the IsNullOrEmpty check treats the temporary key as empty, the getter
				// copies the current IdPfjEndEletronico into it. Once it holds a value the check
				// no longer treats as empty, later changes to IdPfjEndEletronico do not reach it.
				if (this._TemporaryIdPfjEndEletronico.IsNullOrEmpty())
				      this._TemporaryIdPfjEndEletronico = _IdPfjEndEletronico;
				return this._TemporaryIdPfjEndEletronico;
			}
			set
			{
				 // This setter raises no events and skips validation. The temporary key also has
				 // no entry in CreateMetaDataMaps, so it is never written to a table column.
				 if (this._TemporaryIdPfjEndEletronico != value)
				      this._TemporaryIdPfjEndEletronico = value;
			}
		}
		private int _TemporaryIdPfjEndEletronico;
		#endregion
		#region Navigation Properties
		/// <summary>
		/// There are no comments for TbcFilial in the schema.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(AutoGenerateField = false)]
		[Association(@"FK_TbcFilial_TbcPfjEndEletronico", @"IdPfj", @"IdPfj", IsForeignKey=true)]
		[Include()]
		[SoapIgnore()][XmlIgnore()]
		public TbcFilial TbcFilial
		{
			get { return this._TbcFilial; }
			set 
			{
				// ReferenceEquals compares object identity, so assigning a different instance that
				// holds equal data still raises the event. Unlike the mapped properties, only a
				// single changed notification is raised here.
				if (!ReferenceEquals(this._TbcFilial, value))
				{
					this._TbcFilial = value;
				    RaisePropertyChanged("TbcFilial");
				}
			}
		}
		private TbcFilial _TbcFilial;
		#endregion
		
		#region Domain Methods
		#endregion
		
		#region ModelsMeta
		/// <summary>
		/// Create a list of Meta Data Maps used by Entity Reflection System.
		/// </summary>
		/// <returns>A list of Meta Data maps <see cref="Beltaro.Data.EdmEntityMetaData"/></returns>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps supplied by the base class and looks for one whose
			// QualifiedEntitySetName belongs to this table.
			List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			var map = maps.Where(e => e.QualifiedEntitySetName == @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO").FirstOrDefault();
			// When the base supplies no map for this table, a new one is created with
			// CheckExistence false, tied to the table's model type and added to the list. The
			// property entries below then go into whichever map was found or created.
			if (map == null)
			{
				map = new Beltaro.Data.EdmEntityMetaData();
				map.CheckExistence = false;
				map.EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_END_ELETRONICO);
				map.QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO";
				maps.Add(map);
			}
			// Each entry links a Source property of this class to a Target column. ChangeState,
			// TemporaryIdPfjEndEletronico, TbcFilial and LxTipoEndEletronicoName have no entry, so
			// they are not mapped to any column.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: Inativo
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.INATIVO",
				Source = @"Inativo",
				Target = @"INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO",
				RelationPropertyName = @"TBC_PFJ_END_ELETRONICO"
			}); 
			// The only entry with IsFK true. It points at the TBC_PFJ entity set and relation
			// instead of this table, which marks IdPfj as the link to the parent record.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: IdPfj
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.TBC_PFJ.ID_PFJ",
				Source = @"IdPfj",
				Target = @"ID_PFJ",
				TargetKeyName = @"",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ",
				RelationPropertyName = @"TBC_PFJ"
			}); 
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: ObsEndEletronico
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO",
				Source = @"ObsEndEletronico",
				Target = @"OBS_END_ELETRONICO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO",
				RelationPropertyName = @"TBC_PFJ_END_ELETRONICO"
			}); 
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: EnderecoEletronico
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO",
				Source = @"EnderecoEletronico",
				Target = @"ENDERECO_ELETRONICO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO",
				RelationPropertyName = @"TBC_PFJ_END_ELETRONICO"
			}); 
			// The only entry with IsKey true, matching the [Key] attribute on IdPfjEndEletronico.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: IdPfjEndEletronico
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO",
				Source = @"IdPfjEndEletronico",
				Target = @"ID_PFJ_END_ELETRONICO",
				TargetKeyName = @"",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO",
				RelationPropertyName = @"TBC_PFJ_END_ELETRONICO"
			}); 
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap // For Property: LxTipoEndEletronico
			{
				EdmKey = @"TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO",
				Source = @"LxTipoEndEletronico",
				Target = @"LX_TIPO_END_ELETRONICO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroCadastroBase.TBC_PFJ_END_ELETRONICO",
				RelationPropertyName = @"TBC_PFJ_END_ELETRONICO"
			}); 
			// Returns the whole list, including the maps from the base class, not only the map for
			// this table.
			return maps;
		}
		#endregion
		
		#region Domain Properties

		#region LxTipoEndEletronicoValues
		// Returns the domain's dictionary from type code to display text. The keys are strings, so
		// callers must look them up with the code's string form.
		public Dictionary<string, string> GetLxTipoEndEletronicoValues()
		{
			return Domains.LX_TIPO_END_ELETRONICO.GetValues();
		}
		#endregion LxTipoEndEletronicoValues

		#region LxTipoEndEletronicoName		
		/// <summary>
		/// Nome: Tipo
		/// <para>Tipo do contato alternativo (site ou e-mail).</para>
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
  [Beltaro.Tools.BeltaroPublicationField(EdmKey = "")]
		[DataMember(IsRequired = false)]
		[Editable(false), DisplayAttribute(Description = @"", 
		                                   GroupName = @"", 
		                                   Name = @"Tipo", 
		                                   Order = 0, 
		                                   AutoGenerateField = true)]
		[XmlAttribute]
		public string LxTipoEndEletronicoName
		{
			get
			{
				// When IsNull reports the code as null, the name is cleared to an empty string
				// rather than looked up.
				if (LxTipoEndEletronico.IsNull())
				{
				    _lxTipoEndEletronicoName = string.Empty;
				}
				else
				{
					// The byte code is turned into a string key. For example, a code of 1 becomes
					// the key "1": if the dictionary holds that key, its text is the result; if
					// not, the result is an empty string.
					var key = LxTipoEndEletronico.ToString();
					var values = this.GetLxTipoEndEletronicoValues();
					var str = values.ContainsKey(key) ? values[key] : string.Empty;
					// The cached field is overwritten with the derived text on every read in both
					// branches. So get always returns the text derived from LxTipoEndEletronico,
					// never a value assigned earlier through the setter.
					if (str != _lxTipoEndEletronicoName)
					{
						_lxTipoEndEletronicoName = str;
					}
				}

				return _lxTipoEndEletronicoName;
			}
			set
			{
				// Stores the given text, but the next read replaces it with the text derived from
				// the code. A value set here only survives when it matches that derived text.
				_lxTipoEndEletronicoName = value;
			}
		}
		// Holds the most recently derived or assigned name. It is only a cache, and the getter
		// refreshes it on every read.
		private string _lxTipoEndEletronicoName;
		#endregion LxTipoEndEletronicoName
		#endregion 
	}
	#endregion TbcPfjEndEletronico	
}
