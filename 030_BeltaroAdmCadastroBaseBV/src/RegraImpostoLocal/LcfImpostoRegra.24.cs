/*
 * Adds readable names for five coded fields of the tax rule entity, along with a shared repository
 * accessor and a serialized change-state string. Each Name property works the same way: its getter
 * reads the coded property and turns it into a string. It then looks that string up in the
 * dictionary from the matching Get…Values method and stores the result in a backing field before
 * returning it. Because every read recomputes the name this way, a value set through a setter
 * lasts only until the next read.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.Adm.CadastroBase.BV.Repository.Interface;
using Beltaro.Adm.CadastroBase.BV.Repository;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{	
  /// <summary>
  /// Classe de presentation para negócios da LcfImpostoRegra
  /// </summary> 
	public partial class LcfImpostoRegra: Beltaro.Data.Entity
	{
	  #region Enums domínios
					
			/// <summary>
    		/// Retorna um Dictionary que representa o Dominio LX_CLASSIFICACAO_REGRA_IMPOSTO
	    /// </summary>			
			public Dictionary<string, string> GetLxClassificacaoRegraImpostoValues()
			{
        // Each call goes straight to the domain's GetValues. LxClassificacaoRegraImpostoName calls
        // this on every read, so no dictionary is kept on the entity.
        return Beltaro.Adm.CadastroBase.BV.Domains.LX_CLASSIFICACAO_REGRA_IMPOSTO.GetValues();
			}
	    
			/// <summary>
    		/// Nome do Domínio LX_CLASSIFICACAO_REGRA_IMPOSTO com base no valor.
	    /// </summary>
			[DataMember(IsRequired = false, Name = "LxClassificacaoRegraImpostoName", EmitDefaultValue = true)]
      [Display(AutoGenerateField = true, Name = "Classificação da Regra", Description = "", Order = 0, GroupName = "", ResourceType = null), Editable(false), XmlAttribute()]
      [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxClassificacaoRegraImpostoName
			{
				get
        {
          // A null code (as judged by IsNull) skips the lookup, and the name becomes the empty
          // string.
          if (LxClassificacaoRegraImposto.IsNull())
					{
						_lxClassificacaoRegraImpostoName = string.Empty;
					}
					else
					{
						// The code's string form is the dictionary key. For example, if the code
						// is "A" and the dictionary maps "A" to "Label A", the name is "Label A".
						string value = LxClassificacaoRegraImposto.ToString();
						Dictionary<string, string> dictionary = GetLxClassificacaoRegraImpostoValues();
						// ContainsKey guards the indexer, so a code that is missing from the
						// domain gives an empty name instead of a KeyNotFoundException.
						string reg = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
						// The comparison only skips writing an equal value; in both branches the
						// field ends up equal to reg.
						if (reg != _lxClassificacaoRegraImpostoName)
							_lxClassificacaoRegraImpostoName = reg;
					}
					// The backing field now holds the name derived from the current code, whatever
					// was assigned to it before.
					return _lxClassificacaoRegraImpostoName;
				}
         // A value assigned here, for example when a DataMember is deserialized, is replaced by
         // the next get, because the getter always recomputes the name from
         // LxClassificacaoRegraImposto.
         set {
					_lxClassificacaoRegraImpostoName = value;
				}
			}
					
			/// <summary>
    		/// Retorna um Dictionary que representa o Dominio LX_INCIDENCIA
	    /// </summary>			
			public Dictionary<string, string> GetLxIncidenciaValues()
			{
        // Same pattern as the other domain lookups: GetLxIncidenciaValues goes to
        // LX_INCIDENCIA.GetValues on every call, and LxIncidenciaName calls it on every read.
        return Beltaro.Adm.CadastroBase.BV.Domains.LX_INCIDENCIA.GetValues();
			}
	    
			/// <summary>
    		/// Nome do Domínio LX_INCIDENCIA com base no valor.
	    /// </summary>
			[DataMember(IsRequired = false, Name = "LxIncidenciaName", EmitDefaultValue = true)]
      [Display(AutoGenerateField = true, Name = "Incidência", Description = "", Order = 0, GroupName = "", ResourceType = null), Editable(false), XmlAttribute()]
      [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxIncidenciaName
			{
				get
        {
          // A null LxIncidencia clears the name to the empty string without touching the
          // dictionary.
          if (LxIncidencia.IsNull())
					{
						_lxIncidenciaName = string.Empty;
					}
					else
					{
						string value = LxIncidencia.ToString();
						Dictionary<string, string> dictionary = GetLxIncidenciaValues();
						// An unknown incidence code gives an empty name rather than an exception.
						string reg = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
						if (reg != _lxIncidenciaName)
							_lxIncidenciaName = reg;
					}
					return _lxIncidenciaName;
				}
         // The next get overwrites what is set here with the name derived from LxIncidencia.
         set {
					_lxIncidenciaName = value;
				}
			}
					
			/// <summary>
    		/// Retorna um Dictionary que representa o Dominio LX_INDICADOR_PRESENCA
	    /// </summary>			
			public Dictionary<string, string> GetLxIndicadorPresencaValues()
			{
        // Each call fetches the LX_INDICADOR_PRESENCA domain dictionary, and
        // LxIndicadorPresencaName relies on it for every read.
        return Beltaro.Adm.CadastroBase.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
			}
	    
			/// <summary>
    		/// Nome do Domínio LX_INDICADOR_PRESENCA com base no valor.
	    /// </summary>
			[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
      [Display(AutoGenerateField = true, Name = "Lx Indicador Presenca", Description = "", Order = 0, GroupName = "", ResourceType = null), Editable(false), XmlAttribute()]
      [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxIndicadorPresencaName
			{
				get
        {
          // A null LxIndicadorPresenca yields an empty name.
          if (LxIndicadorPresenca.IsNull())
					{
						_lxIndicadorPresencaName = string.Empty;
					}
					else
					{
						string value = LxIndicadorPresenca.ToString();
						Dictionary<string, string> dictionary = GetLxIndicadorPresencaValues();
						// A code that is absent from the domain becomes an empty string instead of
						// throwing.
						string reg = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
						if (reg != _lxIndicadorPresencaName)
							_lxIndicadorPresencaName = reg;
					}
					return _lxIndicadorPresencaName;
				}
         // An assigned value survives only until the next read recomputes it from
         // LxIndicadorPresenca.
         set {
					_lxIndicadorPresencaName = value;
				}
			}
					
			/// <summary>
    		/// Retorna um Dictionary que representa o Dominio LX_SITUACAO_REGRA
	    /// </summary>			
			public Dictionary<string, string> GetLxSituacaoRegraValues()
			{
        // Each call fetches the LX_SITUACAO_REGRA domain dictionary, and LxSituacaoRegraName
        // depends on it.
        return Beltaro.Adm.CadastroBase.BV.Domains.LX_SITUACAO_REGRA.GetValues();
			}
	    
			/// <summary>
    		/// Nome do Domínio LX_SITUACAO_REGRA com base no valor.
	    /// </summary>
			[DataMember(IsRequired = false, Name = "LxSituacaoRegraName", EmitDefaultValue = true)]
      [Display(AutoGenerateField = true, Name = "Situação da Regra", Description = "", Order = 0, GroupName = "", ResourceType = null), Editable(false), XmlAttribute()]
      [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxSituacaoRegraName
			{
				get
        {
          // A null LxSituacaoRegra clears the name to the empty string.
          if (LxSituacaoRegra.IsNull())
					{
						_lxSituacaoRegraName = string.Empty;
					}
					else
					{
						string value = LxSituacaoRegra.ToString();
						Dictionary<string, string> dictionary = GetLxSituacaoRegraValues();
						// A code that is not in the dictionary resolves to an empty name.
						string reg = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
						if (reg != _lxSituacaoRegraName)
							_lxSituacaoRegraName = reg;
					}
					return _lxSituacaoRegraName;
				}
         // The getter recomputes the name from LxSituacaoRegra, so whatever is set here is
         // overwritten on the next read.
         set {
					_lxSituacaoRegraName = value;
				}
			}
					
			/// <summary>
    		/// Retorna um Dictionary que representa o Dominio LX_TIPO_OPERACAO
	    /// </summary>			
			public Dictionary<string, string> GetLxTipoOperacaoValues()
			{
        // Each call fetches the LX_TIPO_OPERACAO domain dictionary, and LxTipoOperacaoName uses it
        // on every read.
        return Beltaro.Adm.CadastroBase.BV.Domains.LX_TIPO_OPERACAO.GetValues();
			}
	    
			/// <summary>
    		/// Nome do Domínio LX_TIPO_OPERACAO com base no valor.
	    /// </summary>
			[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
      [Display(AutoGenerateField = true, Name = "Operação da Regra de Imposto", Description = "", Order = 0, GroupName = "", ResourceType = null), Editable(false), XmlAttribute()]
      [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxTipoOperacaoName
			{
				get
        {
          // A null LxTipoOperacao gives an empty name without doing a lookup.
          if (LxTipoOperacao.IsNull())
					{
						_lxTipoOperacaoName = string.Empty;
					}
					else
					{
						string value = LxTipoOperacao.ToString();
						Dictionary<string, string> dictionary = GetLxTipoOperacaoValues();
						// An operation code missing from the domain becomes an empty string rather
						// than a KeyNotFoundException.
						string reg = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
						if (reg != _lxTipoOperacaoName)
							_lxTipoOperacaoName = reg;
					}
					return _lxTipoOperacaoName;
				}
         // An assigned value lasts only until the next get derives the name from LxTipoOperacao
         // again.
         set {
					_lxTipoOperacaoName = value;
				}
			}
			
	    #endregion Enums domínios	
		
    #region Variaveis de Controle

			#region ITcsSistemaIntegracao

      /// <summary>
      /// Browsable(false) hides this static repository accessor from property grids. Because it is
      /// static, one repository instance is shared by every LcfImpostoRegra.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public static ITcsSistemaIntegracaoRepository _ITcsSistemaIntegracao
      {
        get
        {
          // The first read creates a default TcsSistemaIntegracaoRepository, and later reads reuse
          // it.
          if (_ITcsSistemaIntegracaoRepository == null)
          {
            _ITcsSistemaIntegracaoRepository = new TcsSistemaIntegracaoRepository();
          }
          
          return _ITcsSistemaIntegracaoRepository;
        }
        // Assigning here replaces the shared repository for all entities. Assigning null makes the
        // next read create a new default repository.
        set
        {
          _ITcsSistemaIntegracaoRepository = value;
        }
      }
			#endregion ITcsSistemaIntegracao

		  /// <summary>
		  /// ChangeState is serialized as a DataMember and just stores and returns _changeState,
		  /// with no checks on the string.
		  /// </summary>
		  [DataMember()]
  		public string ChangeState
		  {
			  get
			  {
				  return _changeState;
			  }
			  set
			  {
				  _changeState = value;
			  }
      }

		#endregion Variaveis de Controle

		#region Propriedades

		#endregion Propriedades
		
  }
}
