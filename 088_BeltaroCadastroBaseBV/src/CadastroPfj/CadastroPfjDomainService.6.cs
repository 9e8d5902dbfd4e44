/*
 * Builds entity metadata and blank entity templates for this domain service, and hands out client
 * resource text chosen by an ERP flag. GetMetaDataObject appends one BeltaroEntityReferenceInfo
 * per guard block that entityName passes, in block order. Each entry names, as plain strings, a
 * Clear, a GetPaged and a Counting method, so those strings must keep matching real method names.
 * The Clear methods below are the templates that ClearMethodName points to. GetClientDomains and
 * GetClientService return a [key, resource text] pair, while both client factory getters return
 * empty arrays.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
	{
		#region Beltaro.Tools.dll
		//CodeGen: Metodos que serão avaliados pelo CodeGen do Beltaro.Tools
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Results are gathered here and returned as one list, so a single call can describe a
			// whole parent entity and its child entities together.
			List<BeltaroEntityReferenceInfo> metaDataObject = new List<BeltaroEntityReferenceInfo>();

			// Each guard compares entityName with type names produced by Type.ToString(), which
			// for these non-generic types is the namespace-qualified full name. A short class name
			// alone does not equal that string.
			if(entityName.InList(typeof(TbcPfj).ToString()))
			{
				// A root entry has ParentClassName set to null. Its Properties come from
				// GetFunctionalPoints with false as the first argument and the caller's forceAll
				// as the second, the same pattern used by every block.
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfj),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "TbcPfj",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfj",
						QueryMethodName = "GetPagedTbcPfj",
						CountingMethodName = "GetTbcPfjCounting",
						EdmEntityName = typeof(TbcPfj).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfj).GetFunctionalPoints(false, forceAll)
					});
				}
			// Because blocks run in source order, a request for the transportadora type yields its
			// own entry first and then its child entries.
			if(entityName.InList(typeof(TbcTransportadora).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcTransportadora),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "TbcTransportadora",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcTransportadora",
						QueryMethodName = "GetPagedTbcTransportadora",
						CountingMethodName = "GetTbcTransportadoraCounting",
						EdmEntityName = typeof(TbcTransportadora).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcTransportadora).GetFunctionalPoints(false, forceAll)
					});
				}
			// A child block lists both its parent type and its own type. A request for the parent
			// therefore also returns this child, while a request for only the child returns just
			// this entry.
			if(entityName.InList(typeof(TbcTransportadora).ToString(), typeof(TbcPfjEndEletronicoTransportadora).ToString()))
			{
				// ParentClassName is set to the parent's nameof string, which ties this entry to
				// the TbcTransportadora entry added just above it in the same list.
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjEndEletronicoTransportadora),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcTransportadora),
						DisplayName = "Endereço Eletrônico Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjEndEletronicoTransportadora",
						QueryMethodName = "GetPagedTbcPfjEndEletronicoTransportadora",
						CountingMethodName = "GetTbcPfjEndEletronicoTransportadoraCounting",
						EdmEntityName = typeof(TbcPfjEndEletronicoTransportadora).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjEndEletronicoTransportadora).GetFunctionalPoints(false, forceAll)
					});
				}
			// This is the second child of the transportadora type. A call with the
			// TbcTransportadora name therefore returns three entries: the parent, the electronic
			// address child and this phone child.
			if(entityName.InList(typeof(TbcTransportadora).ToString(), typeof(TbcPfjTelefoneTransportadora).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjTelefoneTransportadora),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcTransportadora),
						DisplayName = "Telefone Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjTelefoneTransportadora",
						QueryMethodName = "GetPagedTbcPfjTelefoneTransportadora",
						CountingMethodName = "GetTbcPfjTelefoneTransportadoraCounting",
						EdmEntityName = typeof(TbcPfjTelefoneTransportadora).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjTelefoneTransportadora).GetFunctionalPoints(false, forceAll)
					});
				}
			// The fornecedor group repeats the transportadora layout, with one root and two
			// children guarded by the parent's name together with each child's name.
			if(entityName.InList(typeof(TbcFornecedor).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcFornecedor),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "TbcFornecedor",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcFornecedor",
						QueryMethodName = "GetPagedTbcFornecedor",
						CountingMethodName = "GetTbcFornecedorCounting",
						EdmEntityName = typeof(TbcFornecedor).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcFornecedor).GetFunctionalPoints(false, forceAll)
					});
				}
			// This entry uses the same DisplayName as the transportadora electronic address child,
			// so ClassName and ParentClassName are what tell the two entries apart.
			if(entityName.InList(typeof(TbcFornecedor).ToString(), typeof(TbcPfjEndEletronicoFornecedor).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjEndEletronicoFornecedor),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFornecedor),
						DisplayName = "Endereço Eletrônico Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjEndEletronicoFornecedor",
						QueryMethodName = "GetPagedTbcPfjEndEletronicoFornecedor",
						CountingMethodName = "GetTbcPfjEndEletronicoFornecedorCounting",
						EdmEntityName = typeof(TbcPfjEndEletronicoFornecedor).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjEndEletronicoFornecedor).GetFunctionalPoints(false, forceAll)
					});
				}
			// A call with the TbcFornecedor name returns three entries in this order: the root,
			// the electronic address child and then this phone child.
			if(entityName.InList(typeof(TbcFornecedor).ToString(), typeof(TbcPfjTelefoneFornecedor).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjTelefoneFornecedor),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFornecedor),
						DisplayName = "Telefone Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjTelefoneFornecedor",
						QueryMethodName = "GetPagedTbcPfjTelefoneFornecedor",
						CountingMethodName = "GetTbcPfjTelefoneFornecedorCounting",
						EdmEntityName = typeof(TbcPfjTelefoneFornecedor).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjTelefoneFornecedor).GetFunctionalPoints(false, forceAll)
					});
				}
			// TbcFilial is the largest group. Its six child blocks follow, so a call with its name
			// returns seven entries in total.
			if(entityName.InList(typeof(TbcFilial).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcFilial),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "TbcFilial",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcFilial",
						QueryMethodName = "GetPagedTbcFilial",
						CountingMethodName = "GetTbcFilialCounting",
						EdmEntityName = typeof(TbcFilial).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcFilial).GetFunctionalPoints(false, forceAll)
					});
				}
			// This is the first TbcFilial child. The ClearTbcFilial template seeds a
			// TbcPfjTelefoneList with one TbcPfjTelefone, which matches this entry.
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(TbcPfjTelefone).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjTelefone),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Telefones para Contato Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjTelefone",
						QueryMethodName = "GetPagedTbcPfjTelefone",
						CountingMethodName = "GetTbcPfjTelefoneCounting",
						EdmEntityName = typeof(TbcPfjTelefone).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjTelefone).GetFunctionalPoints(false, forceAll)
					});
				}
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(TbcPfjEndEletronico).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjEndEletronico),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Endereço Eletrônico para Contato Alternativo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjEndEletronico",
						QueryMethodName = "GetPagedTbcPfjEndEletronico",
						CountingMethodName = "GetTbcPfjEndEletronicoCounting",
						EdmEntityName = typeof(TbcPfjEndEletronico).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjEndEletronico).GetFunctionalPoints(false, forceAll)
					});
				}
			// LjvLoja is a TbcFilial child. Both ClearLjvLoja and the LjvLojaList seed in
			// ClearTbcFilial build it with a false argument, whereas most other child templates
			// use the parameterless constructor.
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(LjvLoja).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(LjvLoja),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Lojas Vinculadas",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearLjvLoja",
						QueryMethodName = "GetPagedLjvLoja",
						CountingMethodName = "GetLjvLojaCounting",
						EdmEntityName = typeof(LjvLoja).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(LjvLoja).GetFunctionalPoints(false, forceAll)
					});
				}
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(StkDeposito).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(StkDeposito),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Depósitos Vinculados",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearStkDeposito",
						QueryMethodName = "GetPagedStkDeposito",
						CountingMethodName = "GetStkDepositoCounting",
						EdmEntityName = typeof(StkDeposito).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(StkDeposito).GetFunctionalPoints(false, forceAll)
					});
				}
			// The ClassName given here must have a matching ClearTbcFilialIestUf,
			// GetPagedTbcFilialIestUf and GetTbcFilialIestUfCounting, because the entry refers to
			// them only by string.
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(TbcFilialIestUf).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcFilialIestUf),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Inscrição Estadual por UF",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcFilialIestUf",
						QueryMethodName = "GetPagedTbcFilialIestUf",
						CountingMethodName = "GetTbcFilialIestUfCounting",
						EdmEntityName = typeof(TbcFilialIestUf).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcFilialIestUf).GetFunctionalPoints(false, forceAll)
					});
				}
			// This is the last TbcFilial child. After it, the list for a TbcFilial request holds
			// the root plus six children, each with ParentClassName set to TbcFilial.
			if(entityName.InList(typeof(TbcFilial).ToString(), typeof(TbcPfjEndereco).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(TbcPfjEndereco),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = nameof(TbcFilial),
						DisplayName = "Endereços",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearTbcPfjEndereco",
						QueryMethodName = "GetPagedTbcPfjEndereco",
						CountingMethodName = "GetTbcPfjEnderecoCounting",
						EdmEntityName = typeof(TbcPfjEndereco).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(TbcPfjEndereco).GetFunctionalPoints(false, forceAll)
					});
				}
			// This is a standalone root with no child blocks, so a call with its name returns a
			// list with exactly one entry.
			if(entityName.InList(typeof(CaixaClienteInfo).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(CaixaClienteInfo),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "CaixaClienteInfo",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearCaixaClienteInfo",
						QueryMethodName = "GetPagedCaixaClienteInfo",
						CountingMethodName = "GetCaixaClienteInfoCounting",
						EdmEntityName = typeof(CaixaClienteInfo).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(CaixaClienteInfo).GetFunctionalPoints(false, forceAll)
					});
				}
			// This is also a standalone root. Its DisplayName is simply the class name, as with
			// the other roots in this method.
			if(entityName.InList(typeof(CadastraFilialAdministrativoRetorno).ToString()))
			{
				metaDataObject.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = nameof(CadastraFilialAdministrativoRetorno),
						NameSpace = "Beltaro.CadastroBase.BV.CadastroPfj",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "CadastraFilialAdministrativoRetorno",
						//CodeGen: Metodos que serão avaliados no preenchimento dos campos na execução
						ClearMethodName = "ClearCadastraFilialAdministrativoRetorno",
						QueryMethodName = "GetPagedCadastraFilialAdministrativoRetorno",
						CountingMethodName = "GetCadastraFilialAdministrativoRetornoCounting",
						EdmEntityName = typeof(CadastraFilialAdministrativoRetorno).GetFunctionalPointOfType<string>("EdmEntityName"),
						 Properties = typeof(CadastraFilialAdministrativoRetorno).GetFunctionalPoints(false, forceAll)
					});
				}

			// If no guard matched entityName, the returned list is empty. Callers get no error and
			// must handle the zero-entry case themselves.
			return metaDataObject;
		}
		/// <summary>
		/// The erp flag selects one of two embedded resources. Element 0 of the result is a fixed
		/// key and element 1 is the text that AssemblyHelper reads from the assembly running this
		/// code. The resource name string must match the embedded resource path exactly.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			// When erp is true, the result pairs the ERP data-domains key with its resource text.
			// When it is false, execution falls through to the mobile data-domains pair below.
			if(erp)
				return new[] {"CadastroBase_ClientErpDataDomainsFactory",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};

			return new[] {"CadastroBase_MobileDataDomains",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
		}
		/// <summary>
		/// This uses the same two-element [key, content] layout as GetClientDomains, but here it
		/// selects either the ERP client service resource or the plain service resource.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if(erp)
				return new[] {"CadastroBase_CadastroPfjClientErpService",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroPfjClientErpService.res", Assembly.GetExecutingAssembly())};

			// Here the key is cadastroPfjService, written with a lowercase c. Any lookup of this
			// key must use that exact casing.
			return new[] {"CadastroBase_cadastroPfjService",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroPfjService.res", Assembly.GetExecutingAssembly())};
		}
		/// <summary>
		/// Both branches return an empty array, so the result is empty whatever the values of
		/// entityName and erp.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if(erp)
				
				return new string[]{};

			
			return new string[]{};
		}
		/// <summary>
		/// As with GetClientFactory, neither entityName nor erp changes the outcome, and the caller
		/// always receives a zero-length array.
		/// </summary>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if(erp)
				
				return new string[]{};

			
			return new string[]{};
		}
		/// <summary>
		/// This is the method that the TbcPfj metadata entry names as ClearMethodName. It returns a
		/// one-element list holding a fresh instance constructed with false.
		/// </summary>
		[Ignore]
		public IEnumerable<TbcPfj> ClearTbcPfj()
		{
		    return new List<TbcPfj>()
		    {new TbcPfj(false)
		    };
		}
		[Ignore]
		public IEnumerable<TbcTransportadora> ClearTbcTransportadora()
		{
		    // This template seeds each child list that the metadata places under TbcTransportadora
		    // with one fresh child. That way the blank parent already carries one instance of
		    // every composed child type.
		    return new List<TbcTransportadora>()
		    {
					new TbcTransportadora(false){TbcPfjEndEletronicoTransportadoraList = new List<TbcPfjEndEletronicoTransportadora>(){new TbcPfjEndEletronicoTransportadora()}, TbcPfjTelefoneTransportadoraList = new List<TbcPfjTelefoneTransportadora>(){new TbcPfjTelefoneTransportadora()}}
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjEndEletronicoTransportadora> ClearTbcPfjEndEletronicoTransportadora()
		{
		    return new List<TbcPfjEndEletronicoTransportadora>()
		    {new TbcPfjEndEletronicoTransportadora()
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjTelefoneTransportadora> ClearTbcPfjTelefoneTransportadora()
		{
		    return new List<TbcPfjTelefoneTransportadora>()
		    {new TbcPfjTelefoneTransportadora()
		    };
		}
		[Ignore]
		public IEnumerable<TbcFornecedor> ClearTbcFornecedor()
		{
		    // The fornecedor template mirrors the transportadora one, with one seeded electronic
		    // address child and one seeded phone child.
		    return new List<TbcFornecedor>()
		    {
					new TbcFornecedor(false){TbcPfjEndEletronicoFornecedorList = new List<TbcPfjEndEletronicoFornecedor>(){new TbcPfjEndEletronicoFornecedor()}, TbcPfjTelefoneFornecedorList = new List<TbcPfjTelefoneFornecedor>(){new TbcPfjTelefoneFornecedor()}}
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjEndEletronicoFornecedor> ClearTbcPfjEndEletronicoFornecedor()
		{
		    return new List<TbcPfjEndEletronicoFornecedor>()
		    {new TbcPfjEndEletronicoFornecedor()
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjTelefoneFornecedor> ClearTbcPfjTelefoneFornecedor()
		{
		    return new List<TbcPfjTelefoneFornecedor>()
		    {new TbcPfjTelefoneFornecedor()
		    };
		}
		[Ignore]
		public IEnumerable<TbcFilial> ClearTbcFilial()
		{
		    // The TbcFilial template seeds all six child lists, one for each TbcFilial child entry
		    // in GetMetaDataObject. Adding a child block there without a matching list here leaves
		    // that child unseeded in the blank parent.
		    return new List<TbcFilial>()
		    {
					new TbcFilial(false){TbcPfjTelefoneList = new List<TbcPfjTelefone>(){new TbcPfjTelefone()}, TbcPfjEndEletronicoList = new List<TbcPfjEndEletronico>(){new TbcPfjEndEletronico()}, LjvLojaList = new List<LjvLoja>(){new LjvLoja(false)}, StkDepositoList = new List<StkDeposito>(){new StkDeposito()}, TbcFilialIestUfList = new List<TbcFilialIestUf>(){new TbcFilialIestUf()}, TbcPfjEnderecoList = new List<TbcPfjEndereco>(){new TbcPfjEndereco()}}
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjTelefone> ClearTbcPfjTelefone()
		{
		    return new List<TbcPfjTelefone>()
		    {new TbcPfjTelefone()
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjEndEletronico> ClearTbcPfjEndEletronico()
		{
		    return new List<TbcPfjEndEletronico>()
		    {new TbcPfjEndEletronico()
		    };
		}
		[Ignore]
		public IEnumerable<LjvLoja> ClearLjvLoja()
		{
		    // This matches the seed that ClearTbcFilial uses for LjvLojaList, so both templates
		    // build the same kind of blank LjvLoja.
		    return new List<LjvLoja>()
		    {new LjvLoja(false)
		    };
		}
		[Ignore]
		public IEnumerable<StkDeposito> ClearStkDeposito()
		{
		    return new List<StkDeposito>()
		    {new StkDeposito()
		    };
		}
		[Ignore]
		public IEnumerable<TbcFilialIestUf> ClearTbcFilialIestUf()
		{
		    return new List<TbcFilialIestUf>()
		    {new TbcFilialIestUf()
		    };
		}
		[Ignore]
		public IEnumerable<TbcPfjEndereco> ClearTbcPfjEndereco()
		{
		    return new List<TbcPfjEndereco>()
		    {new TbcPfjEndereco()
		    };
		}
		[Ignore]
		public IEnumerable<CaixaClienteInfo> ClearCaixaClienteInfo()
		{
		    // This template for a standalone root is a one-element list with a parameterless
		    // instance and no child lists to seed.
		    return new List<CaixaClienteInfo>()
		    {new CaixaClienteInfo()
		    };
		}
		[Ignore]
		public IEnumerable<CadastraFilialAdministrativoRetorno> ClearCadastraFilialAdministrativoRetorno()
		{
		    // ClearCadastraFilialAdministrativoRetorno is the last template, and it has the same
		    // one-element shape as the other standalone roots.
		    return new List<CadastraFilialAdministrativoRetorno>()
		    {new CadastraFilialAdministrativoRetorno()
		    };
		}

		#endregion

	}
}
