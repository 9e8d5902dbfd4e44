/*
 * Describes one query screen's tree of entities to callers and provides its blank starting data.
 * GetMetaDataObject returns a reference record for each entity whose fully qualified name matches
 * the request. Each record names its parent and, as strings, its clear, paged-query and counting
 * methods; GetMetaData serializes that list to text. The Clear methods build blank entities with
 * one empty child in each nested list, following the same parent chain the metadata declares, and
 * the GetClient methods return embedded client resources chosen by the erp flag. The three queries
 * share the IsSecure flag: the first one to pass its authorization check sets it, and while it
 * stays true later calls on the same instance skip the check.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja {
        using System.Linq;
        using System.Data;
        using System.Linq.Expressions;
        using System.Collections.Generic;
        using System.ComponentModel.Composition;
        using System.ComponentModel.DataAnnotations;
        using System.Transactions;
        using System.Reflection;
        using System.ServiceModel.DomainServices;
        using System.ServiceModel.DomainServices.Hosting;
        using System.ServiceModel.DomainServices.Server;
        using System.Timers;
        using Beltaro.Tools;
        using Beltaro.Business.Tools;
        using Beltaro.Data;
        using Beltaro.Financeiro.BM;
        using Beltaro.Framework.BV;
    
    using Beltaro.Operacional.BM;
    
    
    #region ConsultaIntegracaoCaixaLojaDomainServiceMetadataModel
    #endregion
    
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext {
    
        /// <summary>
        /// Converts the result of GetMetaDataObject to a string as
        /// List&lt;BeltaroEntityReferenceInfo&gt;, so the text holds the same entries in the same
        /// order. removeParentComposition is not passed on, so it keeps its default of false.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds the records by testing entityName against each block's array of fully qualified
        /// names, in a fixed order. For example, the full name ending in ".Filtro" matches the
        /// first seven blocks and returns seven records: Filtro, ConferenciaTotais,
        /// ConferenciaCaixasLoja, ConferenciaCaixaLancamentoLoja, ConferenciaVendasLoja,
        /// ConferenciaVendaAtendimentoLoja and LjvAtendimentoPgtoAlteracao. The full name ending in
        /// ".ConferenciaVendasLoja" matches only its own block and returns one record. forceAll
        /// only reaches GetFunctionalPoints, where it shapes each record's Properties.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // If no block matches, this list is returned empty rather than null.
            var entities = new List<BeltaroEntityReferenceInfo>();
            
            // Filtro is the root of the tree, so its ParentClassName is null. Its array holds only
            // its own name, so it is returned only when the caller asks for Filtro.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("Filtro"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = (string)(null), 
                    DisplayName = ("Filtro"), 
                    ClearMethodName = ("ClearFiltro"), 
                    QueryMethodName = ("GetPagedFiltro"), 
                    CountingMethodName = ("GetFiltroCounting"), 
                    EdmEntityName = typeof(Filtro).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(Filtro).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }
            
            // From here to LjvAtendimentoPgtoAlteracao, each array holds the Filtro name plus the
            // block's own name. Asking for Filtro therefore returns the whole tree, while asking
            // for one of these types returns only that type's record. ConferenciaTotais hangs
            // directly under Filtro, and both branches below start from it.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"ConferenciaTotais")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("ConferenciaTotais"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("Filtro"), 
                    DisplayName = ("ConferenciaTotais"), 
                    ClearMethodName = ("ClearConferenciaTotais"), 
                    QueryMethodName = ("GetPagedConferenciaTotais"), 
                    CountingMethodName = ("GetConferenciaTotaisCounting"), 
                    EdmEntityName = typeof(ConferenciaTotais).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(ConferenciaTotais).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }

            // This is the first branch under ConferenciaTotais, with ParentClassName set to it. It
            // is one of the two records whose DisplayName is a readable label rather than the
            // class name repeated.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"ConferenciaCaixasLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("ConferenciaCaixasLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("ConferenciaTotais"), 
                    DisplayName = ("Movimentação dos Caixas"), 
                    ClearMethodName = ("ClearConferenciaCaixasLoja"), 
                    QueryMethodName = ("GetPagedConferenciaCaixasLoja"), 
                    CountingMethodName = ("GetConferenciaCaixasLojaCounting"), 
                    EdmEntityName = typeof(ConferenciaCaixasLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(ConferenciaCaixasLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }

            // This is the leaf of the cash branch: Filtro, then ConferenciaTotais, then
            // ConferenciaCaixasLoja, then this type. The same nesting is built by ClearFiltro and
            // ClearConferenciaCaixasLoja, so a parent change here should be matched there.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"ConferenciaCaixaLancamentoLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("ConferenciaCaixaLancamentoLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("ConferenciaCaixasLoja"), 
                    DisplayName = ("Conferência de Lançamento do Caixa"), 
                    ClearMethodName = ("ClearConferenciaCaixaLancamentoLoja"), 
                    QueryMethodName = ("GetPagedConferenciaCaixaLancamentoLoja"), 
                    CountingMethodName = ("GetConferenciaCaixaLancamentoLojaCounting"), 
                    EdmEntityName = typeof(ConferenciaCaixaLancamentoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(ConferenciaCaixaLancamentoLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }

            // This is the second branch under ConferenciaTotais, a sibling of
            // ConferenciaCaixasLoja, and it carries a readable DisplayName.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"ConferenciaVendasLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("ConferenciaVendasLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("ConferenciaTotais"), 
                    DisplayName = ("Conferência de Vendas"), 
                    ClearMethodName = ("ClearConferenciaVendasLoja"), 
                    QueryMethodName = ("GetPagedConferenciaVendasLoja"), 
                    CountingMethodName = ("GetConferenciaVendasLojaCounting"), 
                    EdmEntityName = typeof(ConferenciaVendasLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(ConferenciaVendasLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }

            // Sits under ConferenciaVendasLoja, one level above LjvAtendimentoPgtoAlteracao in the
            // sales branch.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"ConferenciaVendaAtendimentoLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("ConferenciaVendaAtendimentoLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("ConferenciaVendasLoja"), 
                    DisplayName = ("ConferenciaVendaAtendimentoLoja"), 
                    ClearMethodName = ("ClearConferenciaVendaAtendimentoLoja"), 
                    QueryMethodName = ("GetPagedConferenciaVendaAtendimentoLoja"), 
                    CountingMethodName = ("GetConferenciaVendaAtendimentoLojaCounting"), 
                    EdmEntityName = typeof(ConferenciaVendaAtendimentoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(ConferenciaVendaAtendimentoLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }
            
            // This is the deepest record, four levels below Filtro, with
            // ConferenciaVendaAtendimentoLoja as its parent. It matches the innermost list built
            // by ClearFiltro.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"Filtro"), ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"LjvAtendimentoPgtoAlteracao")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("LjvAtendimentoPgtoAlteracao"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = ("ConferenciaVendaAtendimentoLoja"), 
                    DisplayName = ("LjvAtendimentoPgtoAlteracao"), 
                    ClearMethodName = ("ClearLjvAtendimentoPgtoAlteracao"), 
                    QueryMethodName = ("GetPagedLjvAtendimentoPgtoAlteracao"), 
                    CountingMethodName = ("GetLjvAtendimentoPgtoAlteracaoCounting"), 
                    EdmEntityName = typeof(LjvAtendimentoPgtoAlteracao).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(LjvAtendimentoPgtoAlteracao).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }

            // This type stands outside the Filtro tree. Its array lacks the Filtro name and its
            // parent is null, so it is returned only when asked for by its own full name.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"LjvAtendimentoPgtoLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("LjvAtendimentoPgtoLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = (string)(null), 
                    DisplayName = ("LjvAtendimentoPgtoLoja"), 
                    ClearMethodName = ("ClearLjvAtendimentoPgtoLoja"), 
                    QueryMethodName = ("GetPagedLjvAtendimentoPgtoLoja"), 
                    CountingMethodName = ("GetLjvAtendimentoPgtoLojaCounting"), 
                    EdmEntityName = typeof(LjvAtendimentoPgtoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(LjvAtendimentoPgtoLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }
            
            // Like LjvAtendimentoPgtoLoja, this is a standalone record with no parent. It is
            // reached only through its own full name and never through a Filtro request.
            if (entityName.InList(new string[]{("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja."+"LjvCaixaLancamentoLoja")})) {
                entities.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = ("LjvCaixaLancamentoLoja"), 
                    NameSpace = ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja"), 
                    HasQuickSearch = false, 
                    ParentClassName = (string)(null), 
                    DisplayName = ("LjvCaixaLancamentoLoja"), 
                    ClearMethodName = ("ClearLjvCaixaLancamentoLoja"), 
                    QueryMethodName = ("GetPagedLjvCaixaLancamentoLoja"), 
                    CountingMethodName = ("GetLjvCaixaLancamentoLojaCounting"), 
                    EdmEntityName = typeof(LjvCaixaLancamentoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    #region EntityModels
                    #region FilterModels

                    #endregion
                    #region EnumsModels

                    #endregion
                    #region DomainMethodsModels

                    #endregion
                    #region PropertiesModels
                    
                      Properties = typeof(LjvCaixaLancamentoLoja).GetFunctionalPoints(false, forceAll)

                    #endregion
                    #region CustomMetadataInfoModels

                    #endregion
                    #endregion
                });
            }
            
            #region SerializableComplexTypes

            #endregion
            // Records come back in block order, so in a Filtro request every parent appears before
            // its children.
            return entities;
        }

        /// <summary>
        /// Returns a two-element array: a client key name, then the text of an embedded resource
        /// read from this assembly. When erp is true it returns the ERP data domains factory;
        /// otherwise it returns the mobile data domains. Each resource name must match the embedded
        /// resource exactly for AssemblyHelper to find it.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                return new string[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else {
                return new string[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Uses the same key-and-content pair as GetClientDomains, but for the client service
        /// script of this screen. In the non-ERP key and resource name, "consulta" begins with a
        /// lower-case letter, unlike in the ERP ones, and both must keep that spelling.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] { "OperacionalLojaCaixa_ConsultaIntegracaoCaixaLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConsultaIntegracaoCaixaLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else {
                return new string[] { "OperacionalLojaCaixa_consultaIntegracaoCaixaLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.consultaIntegracaoCaixaLojaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array whatever entityName or erp is, so no client factory entry is
        /// provided for any entity here.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string[] {  };
            }
            else {
                return new string[] {  };
            }
        }

        /// <summary>
        /// Also returns an empty array for every entity and both erp values, so no custom factory
        /// events are provided.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[] {  };
            }
            else {
                return new string[] {  };
            }
        }
        
        /// <summary>
        /// Returns a list with one blank Filtro that holds a complete tree with exactly one blank
        /// item in every nested list. That makes seven objects in all, one for each type in the
        /// Filtro metadata tree, so a form bound to it shows one empty row at every level.
        /// </summary>
        [Ignore()]
        public IEnumerable<Filtro> ClearFiltro() {
            var entities = new List<Filtro>();
            
          // The Filtro must be added before entities[0] is read on the next line; on an empty list
          // that index would throw ArgumentOutOfRangeException.
          entities.Add(new Filtro());
            // The nesting follows the ParentClassName chain: under ConferenciaTotais, the cash
            // branch goes down to ConferenciaCaixaLancamentoLoja and the sales branch down to
            // LjvAtendimentoPgtoAlteracao.
            entities[0].ConferenciaTotaisList = new List<ConferenciaTotais>() {
              new ConferenciaTotais() {
                ConferenciaCaixasLojaList = new List<ConferenciaCaixasLoja>() {
                  new ConferenciaCaixasLoja() {
                    ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>() {
                      new ConferenciaCaixaLancamentoLoja()
                    }
                  }
                }, ConferenciaVendasLojaList = new List<ConferenciaVendasLoja>() {
                  new ConferenciaVendasLoja() {
                    ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>() {
                      new ConferenciaVendaAtendimentoLoja() {
                        LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>() {
                          new LjvAtendimentoPgtoAlteracao()
                        }
                      }
                    }
                  }
                }
              }
            };
            return entities;
        }
        
        /// <summary>
        /// Builds the same subtree as ClearFiltro minus its root: one blank ConferenciaTotais with
        /// both branches, six objects in all. The two child lists are assigned separately on
        /// entities[0] after the Add.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaTotais> ClearConferenciaTotais() {
            var entities = new List<ConferenciaTotais>();
            
          entities.Add(new ConferenciaTotais());
            entities[0].ConferenciaCaixasLojaList = new List<ConferenciaCaixasLoja>() {
              new ConferenciaCaixasLoja() {
                ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>() {
                  new ConferenciaCaixaLancamentoLoja()
                }
              }
            };
            entities[0].ConferenciaVendasLojaList = new List<ConferenciaVendasLoja>() {
              new ConferenciaVendasLoja() {
                ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>() {
                  new ConferenciaVendaAtendimentoLoja() {
                    LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>() {
                      new LjvAtendimentoPgtoAlteracao()
                    }
                  }
                }
              }
            };
            return entities;
        }
        
        /// <summary>
        /// Returns one blank ConferenciaCaixasLoja holding a single blank
        /// ConferenciaCaixaLancamentoLoja, two objects in all.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaCaixasLoja> ClearConferenciaCaixasLoja() {
            var entities = new List<ConferenciaCaixasLoja>();
            
          entities.Add(new ConferenciaCaixasLoja());
            entities[0].ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>() {
              new ConferenciaCaixaLancamentoLoja()
            };
            return entities;
        }
        
        /// <summary>
        /// Leaf of the cash branch: one blank entity with no child list to fill.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> ClearConferenciaCaixaLancamentoLoja() {
            var entities = new List<ConferenciaCaixaLancamentoLoja>();
            
          entities.Add(new ConferenciaCaixaLancamentoLoja());
            return entities;
        }
        
        /// <summary>
        /// Returns one blank ConferenciaVendasLoja whose chain goes down through one
        /// ConferenciaVendaAtendimentoLoja to one LjvAtendimentoPgtoAlteracao, three objects in
        /// all.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaVendasLoja> ClearConferenciaVendasLoja() {
            var entities = new List<ConferenciaVendasLoja>();
            
          entities.Add(new ConferenciaVendasLoja());
            entities[0].ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>() {
              new ConferenciaVendaAtendimentoLoja() {
                LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>() {
                  new LjvAtendimentoPgtoAlteracao()
                }
              }
            };
            return entities;
        }
        
        /// <summary>
        /// Returns one blank ConferenciaVendaAtendimentoLoja with a single blank
        /// LjvAtendimentoPgtoAlteracao, two objects in all.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> ClearConferenciaVendaAtendimentoLoja() {
            var entities = new List<ConferenciaVendaAtendimentoLoja>();
            
          entities.Add(new ConferenciaVendaAtendimentoLoja());
            entities[0].LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>() {
              new LjvAtendimentoPgtoAlteracao()
            };
            return entities;
        }
        
        /// <summary>
        /// Leaf of the sales branch: a single blank entity with no children.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoAlteracao> ClearLjvAtendimentoPgtoAlteracao() {
            var entities = new List<LjvAtendimentoPgtoAlteracao>();
            
          entities.Add(new LjvAtendimentoPgtoAlteracao());
            return entities;
        }
        
        /// <summary>
        /// Standalone type outside the Filtro tree, so it returns one blank entity with no nested
        /// lists.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoLoja> ClearLjvAtendimentoPgtoLoja() {
            var entities = new List<LjvAtendimentoPgtoLoja>();
            
          entities.Add(new LjvAtendimentoPgtoLoja());
            return entities;
        }
        
        /// <summary>
        /// Same as ClearLjvAtendimentoPgtoLoja: one blank entity, no nested lists.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvCaixaLancamentoLoja> ClearLjvCaixaLancamentoLoja() {
            var entities = new List<LjvCaixaLancamentoLoja>();
            
          entities.Add(new LjvCaixaLancamentoLoja());
            return entities;
        }

        #region Methods 
        #region Queries

        /// <summary>
        /// Runs the authorization guard, then returns whatever Filtro.OnSearchingReplacement yields
        /// for a null argument. The same guard appears in GetConferenciaTotais and
        /// GetConferenciaCaixasLoja, changing only the attribute type and operation name.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<Filtro> GetFiltro() {
          // The manual check runs only if IsSecure is false and this call is not the named
          // GetFiltro operation under an authorization context. For example, if GetFiltro is the
          // operation being invoked and AuthorizationContext is set, the check is skipped, because
          // the attribute on the method already covers that call. If another operation calls this
          // method directly, the check runs.
          if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFiltro"))) {
            var authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed stops the query with a DomainException that carries
            // the attribute's error message, so no data is returned.
            if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            // Setting the shared flag makes every later guarded call on this instance skip
            // authorization while it stays true.
            IsSecure = true;
          }          
            // The identity Select returns a deferred LINQ sequence over the replacement result, so
            // its elements are produced only when the caller enumerates it.
            return Filtro.OnSearchingReplacement(null).Select<Filtro, Filtro>((Filtro entity0) => entity0);
        }
        
        /// <summary>
        /// Uses the same guard as GetFiltro, keyed to the name "GetConferenciaTotais" and its own
        /// attribute.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotais() {
          if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaTotais"))) {
            var authorizationResult = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            IsSecure = true;
          }          
          // Once authorization passes, the result is always a new, empty list, so this query never
          // returns rows on its own.
          return new List<ConferenciaTotais>();
        }
        
        /// <summary>
        /// Uses the same guard as GetFiltro, keyed to the name "GetConferenciaCaixasLoja" and its
        /// own attribute.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLoja() {
          if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixasLoja"))) {
            var authorizationResult = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            IsSecure = true;
          }          
          // Like GetConferenciaTotais, this returns an empty list after the check passes, whatever
          // the data.
          return new List<ConferenciaCaixasLoja>();
        }
        #endregion
        #endregion
        #region EntitiesImplementation
        #endregion
        #region DomainServices

        #endregion
    }
}
