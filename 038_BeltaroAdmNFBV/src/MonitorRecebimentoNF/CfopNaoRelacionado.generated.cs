/*
 * Builds a read-only summary of the distinct receiving CFOP values found on incoming invoice items
 * that have a fiscal item reference but lack either an operation purpose or an entry CFOP.
 * OnSearchingReplacement obtains a filtered invoice query from LnfNotaFiscalEntrada, joins it to
 * the item table, filters, groups by the CFOP text and yields one CfopNaoRelacionado per group.
 * Each result gets its identity from EntityUniqueKey, which creates its own Guid when first read.
 * LoadParent fills the parent invoice on demand through the domain service, and ChangeState starts
 * as "N" and returns to "N" through ResetChangeState.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Authentication;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
	using System.Xml.Serialization;
	using Beltaro.LinqExtensions;

	/// <summary>
	/// Clase que representa a entidade lógica: Resumo de CFOPs sem Regra
	/// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "CfopNaoRelacionado.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint(
	"ClassDescription[ ];" +
	"DisplayName[Resumo de CFOPs sem Regra];" +
	"SizeGridConfigurations[];" +
	"ReplicationKey[];" +
	"CompositionHierarchy[];" +
	"IsOlap[false];" +
	"OlapCatalogName[];" +
	"CubeName[];" +
	"IsAggregationView[false];" +
	"ForceAggregationPaging[false];" +
	"HasLocalResultEntityAdapters[false];" +
	"TemporaryKeyName[];" +
	"ReadOnly[false];" +
	"SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];" +
	"EdmEntityName[];" +
	"EntityRelations[ ];" +
	"EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];" +
	"IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "CfopNaoRelacionado")]
	public class CfopNaoRelacionado : Entity
	{

        #region Campos

        /// <summary>
        /// CFOP text that serves as the grouping key. A null value in the source row arrives here
        /// as an empty string, and the attributes on the property limit it to 4 characters.
        /// </summary>
        private System.String _CfopSaidaRecebimento;
        /// <summary>
        /// Stays empty until EntityUniqueKey is first read or assigned, because the search
        /// projection never sets it.
        /// </summary>
        private System.Guid _entityUniqueKey;

		#region Propriedades de Navegação - Classes Pai

        /// <summary>
        /// Parent invoice. The search query leaves it unset, so it is null until LoadParent runs or
        /// a caller assigns it.
        /// </summary>
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;

		#endregion Propriedades de Navegação - Classes Pai
		#endregion Campos

		#region Métodos Construtores

		/// <summary>
		/// Método construtor
		/// </summary>
		public CfopNaoRelacionado()
        {
		}

		#endregion Métodos Construtores

        /// <summary>
		/// Método para pesquisa da entidade de negócio "CfopNaoRelacionado" para apresentar seus dados em tela
		/// </summary>
		/// <param name="entitySearchList">Parâmetros de pesquisa para a entidade "LnfNotaFiscalEntrada" e seus relacionamentos</param>
		/// <returns>Retorna consulta sobre a entidade de negócio "CfopNaoRelacionado"</returns>
		public static IEnumerable<CfopNaoRelacionado> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
			//BeltaroAdministrativo _context para pesquisa da entidade "LnfNotaFiscalEntrada"
			var _context = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
			//Entidade "LnfNotaFiscalEntrada" para pesquisa
			var rootEntity = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada();

			//Variáveis referentes à pesquisa de APIs especiais
			string strDataFilters = "true";
			// Both strDataFilters ("true") and this empty list go to the filter call with
			// entitySearchList. The call also replaces rootEntity through its out parameter, so
			// the instance created above does not survive it.
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			//Chamada da API especial usada para obter Query para o método de pesquisa
			System.Linq.IQueryable<Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA> dbLNFNotaFiscalEntrada = Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada.RetornaLNF_NOTA_FISCAL_ENTRADA_FILTRO(_context, strDataFilters, parameterList, entitySearchList, out rootEntity);

			//Realização da consulta LINQ sobre a entidade "CfopNaoRelacionado"
			var dbResult =
				/* Consulta referente à entidade "LnfNotaFiscalEntrada" */
				(from n in dbLNFNotaFiscalEntrada
				 /* REC060 - Join com entidade LNF_NOTA_FISCAL_ITEM_ENTRADA */
				 join item in _context.LNF_NOTA_FISCAL_ITEM_ENTRADA on n.ID_NOTA_FISCAL_ENTRADA equals item.ID_NOTA_FISCAL_ENTRADA
				 /* Filtros para elementos CFOP não relacionados */
				 where (item.ID_ITEM_FISCAL != null || item.EX_ID_ITEM_FISCAL != null) && (item.ID_OPERACAO_FINALIDADE == null || item.ID_CFOP_ENTRADA == null)
				 select new
                 {
                     /* Campo - CFOP */
                     CfopSaidaRecebimento = item.CFOP_SAIDA_RECEBIMENTO != null ? item.CFOP_SAIDA_RECEBIMENTO : ""
                 })
				 /* Agrupamento */
				 .GroupBy(gb => new { gb.CfopSaidaRecebimento })
				 .Select(s => new CfopNaoRelacionado {
                    CfopSaidaRecebimento = s.Key.CfopSaidaRecebimento
				 });

			// The query is returned unexecuted and runs only when enumerated. The context created
			// above is not disposed here and is still referenced by the query at that point. For
			// example, items whose CFOP values are "5102", "5102" and null give two entities,
			// "5102" and "".
			return dbResult;
        }


        /// <summary>
        /// Preenche as propriedades de navegacao para essa entidade
        /// </summary>
        public void LoadParent( MonitorRecebimentoNFDomainService context )
        {
            // An empty criteria list is serialized, so the lookup receives no criteria tied to
            // this entity's CFOP value.
            List<EntitySearch> listaEntitySearch = new List<EntitySearch>();
            var strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString( listaEntitySearch );

			// FirstOrDefault keeps only the first invoice returned, or null when there is none.
			// The assignment goes through the property setter, which raises a change notice only
			// if the reference differs.
			LnfNotaFiscalEntrada = (from x in context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations( strEntitySearch, "" ) select x)
				.FirstOrDefault();
		}

        /// <summary>
        /// Obtem todas as entidades contidas em uma entidade.
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // This entity has no child collections, so the flattened list holds only this
            // instance.
            List<object> lista = new List<object>
            {
                this
            };
            return lista;
		}

        /// <summary>
        /// Zera a quantidade de alterações pendentes
        /// </summary>
        public virtual void ResetDetails()
        {
            
        }

        /// <summary>
        /// Zera o estado de mudança
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Returns the entity to the same "N" value that the field initializer sets at
            // construction.
            ChangeState = "N";
        }

        #region Atributos

        /// <summary>
        /// Marked as required in the data contract, and it is emitted even when it holds the
        /// default value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CfopSaidaRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroStringLength(4)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String CfopSaidaRecebimento
        {
            get
            {
                return this._CfopSaidaRecebimento;
            }
            set
            {
                // Validation and notifications are skipped when the new value equals the current
                // one. Otherwise ValidateProperty runs first, then the changing notice, then the
                // assignment, and the changed notice comes last. Listeners therefore see the old
                // value on changing and the new value on changed.
                if ((this._CfopSaidaRecebimento != value))
                {
                    this.ValidateProperty("CfopSaidaRecebimento", value);
                    this.RaiseDataMemberChanging("CfopSaidaRecebimento");
                    this._CfopSaidaRecebimento = value;
                    this.RaiseDataMemberChanged("CfopSaidaRecebimento");
                }
            }
        }

        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]

        [Key]
        [Editable(true)]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // Lazy key. When IsNullOrEmpty reports the stored Guid as empty, a new one is
                // generated and kept, so later reads on the same instance return the same value.
                // Results from separate enumerations of the search get different keys.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Follows the same compare, validate, changing, assign, changed order as
                // CfopSaidaRecebimento.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

		#region Atributos Estrangeiros (somente Leitura)

        [DataMember(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
        [Display(AutoGenerateField = false)]
        public Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return this._LnfNotaFiscalEntrada;
            }
            set
            {
                // Compares references rather than values. Unlike the scalar properties, this
                // setter does no validation and raises no changing notice, only a single notice
                // after the assignment.
                if (!ReferenceEquals(this._LnfNotaFiscalEntrada, value))
                {
                                this._LnfNotaFiscalEntrada = value;
                                // The change notice names this property.
                                this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }

		#endregion Atributos Estrangeiros (somente Leitura)

        /// <summary>
        /// Define o tipo de alteração nessa instancia da entidade
        /// </summary>
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

		/// <summary>
		/// "N" is the initial change state that ResetChangeState also restores.
		/// </summary>
		private string _changeState = "N";

		#endregion Atributos
    }
}
