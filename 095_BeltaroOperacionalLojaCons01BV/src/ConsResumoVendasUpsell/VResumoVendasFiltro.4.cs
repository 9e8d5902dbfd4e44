#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Operacional.BM;

    
    /// <summary>
    /// Generated from: V_RESUMO_VENDAS
    /// </summary>
    public partial class VResumoVendasFiltro : Entity
    {
        /// <summary>
        /// Returns the base metadata list with the view entry extended by eighteen column maps. The
        /// list the base call returned is changed in place and handed back, so everything the base
        /// put in it is kept, including an entry for this view if one was already there.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps the entries Entity itself contributes; this
            // method only adds to that list and never removes or reorders anything in it.
            var metaData = base.CreateMetaDataMaps();
            // The lookup uses exact, case-sensitive equality on the qualified set name. If several
            // entries shared the name, FirstOrDefault takes the first in list order and the others
            // get no maps from this method.
            var viewMetaData = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            // A new entry is built only when the base supplied none. When one was found, its type,
            // flags and existing maps stay as they were, and the maps below are simply added to
            // it.
            if (viewMetaData == null)
            {
                // CheckExistence is set to false only on an entry created here; an entry found by
                // the lookup keeps whatever value the base gave it.
                viewMetaData =  new EdmEntityMetaData()
                    {
                        CheckExistence = false
                    };
                // The entity type recorded is the view type V_RESUMO_VENDAS, not this filter
                // class, while each map's Source names a property of this class and its Target
                // names a view column.
                viewMetaData.EdmEntityType = typeof(V_RESUMO_VENDAS);
                // This literal must stay identical to the one in the lookup above and to the
                // QualifiedEntitySetName that every map below repeats; if one of them is changed
                // alone, the maps and the entry no longer carry the same set name.
                viewMetaData.QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS";
                metaData.Add(viewMetaData);
            }
            // Each map joins the view name and column with a dot to form EdmKey, for example
            // V_RESUMO_VENDAS.ID_SKU for the property IdSku. Maps are appended without checking
            // for an existing EdmKey, so a map the found entry already held for the same column
            // would sit alongside this one. Every map here sets NoUpdatable, IsKey and IsFK to
            // false.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // Code columns are mapped on their own, next to their ID columns (COD_SKU beside
            // ID_SKU). No map records any link between such a pair, so each filter property stands
            // alone.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_SKU",
                Source = "CodSku",
                Target = "COD_SKU",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // Property names follow one rule: the column name in Pascal case with the underscores
            // dropped. ID_LOJA becomes IdLoja and COD_LOJA becomes CodLoja.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_LOJA",
                Source = "CodLoja",
                Target = "COD_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // Text columns such as DESC_SKU are mapped exactly like the ID and code columns. A map
            // holds only names and flags, never a column type or length.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_SKU",
                Source = "DescSku",
                Target = "DESC_SKU",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_LOJA",
                Source = "DescLoja",
                Target = "DESC_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // Operator and seller columns come in parallel groups of ID, code and name, added in
            // the order ID_OPERADOR, ID_VENDEDOR, COD_OPERADOR, COD_VENDEDOR, NOME_OPERADOR,
            // NOME_VENDEDOR. PropertiesMap keeps them in the order of these calls.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR",
                Source = "IdOperador",
                Target = "ID_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR",
                Source = "IdVendedor",
                Target = "ID_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR",
                Source = "CodOperador",
                Target = "COD_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR",
                Source = "CodVendedor",
                Target = "COD_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // NOME_OPERADOR and NOME_VENDEDOR complete the two groups. Their maps differ from the
            // ID and code maps only in EdmKey, Source and Target.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR",
                Source = "NomeOperador",
                Target = "NOME_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR",
                Source = "NomeVendedor",
                Target = "NOME_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // The sales-channel fields are split: COD_CANAL_VENDA here, DESC_CANAL_VENDA two maps
            // later, and ID_LJV_CANAL_VENDA after ID_BANDEIRA_REDE. The grouping lives only in the
            // names, not in the order of the maps.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_CANAL_VENDA",
                Source = "CodCanalVenda",
                Target = "COD_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // DATA_ATENDIMENTO is the only date-named column. Like the others it is mapped by name
            // alone, with no format or range recorded in the map.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO",
                Source = "DataAtendimento",
                Target = "DATA_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_CANAL_VENDA",
                Source = "DescCanalVenda",
                Target = "DESC_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_BANDEIRA_REDE",
                Source = "IdBandeiraRede",
                Target = "ID_BANDEIRA_REDE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // IdLjvCanalVenda keeps the LJV segment as the column spells it, with only its first
            // letter upper-cased under the naming rule above.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA",
                Source = "IdLjvCanalVenda",
                Target = "ID_LJV_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // INDICA_VENDA_A_GRANEL becomes IndicaVendaAGranel. The one-letter word A still gets
            // its own capital, which leaves two capitals in a row in the property name.
            viewMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL",
                Source = "IndicaVendaAGranel",
                Target = "INDICA_VENDA_A_GRANEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
                RelationPropertyName = "V_RESUMO_VENDAS",
            });
            // Callers get the base list plus at most one new entry, and the view entry in it now
            // holds the eighteen maps above after any it had before.
            return metaData;
        }
    
        #region Navigation Properties

        /// <summary>
        /// The association names EntityUniqueKey on this entity and EntityParentUniqueKey on the
        /// child type as the join pair, and IsForeignKey=false marks this side as the parent.
        /// Include and Composition make RIA Services send the children with the parent and treat
        /// them as part of it, DataMember puts the list in the data contract, and
        /// AutoGenerateField=false keeps it out of generated UI fields.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_FaixaHoraria", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_FaixaHoraria> VResumoVendas_FaixaHorariaList
        {
            get
            {
                
                // Lazy creation: the first read stores an empty List, so later reads return that
                // same instance until the setter replaces it.
                if (_VResumoVendas_FaixaHorariaList == null)
                {
                    // Creating the list here raises no change notification; only the setter below
                    // does.
                    _VResumoVendas_FaixaHorariaList = new List<VResumoVendas_FaixaHoraria>();
                }
                return _VResumoVendas_FaixaHorariaList;
            }
            set
            {
                // The check compares references, not contents. Assigning the same instance does
                // nothing, while a different list with equal items still counts as a change and
                // raises a notification.
                if (!ReferenceEquals(_VResumoVendas_FaixaHorariaList, value))
                {
                    // Null is accepted here. The next read then replaces it with a new empty list
                    // and raises no notification for that.
                    _VResumoVendas_FaixaHorariaList = value;
                    // The notification string is a literal that must match the property name
                    // exactly; renaming the property means editing this string as well.
                    RaisePropertyChanged("VResumoVendas_FaixaHorariaList");
                }
            }
        }
        /// <summary>
        /// The kit collection follows the same pattern, with its own backing field and its own
        /// association name, so its contents do not depend on any other list.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Kit", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Kit> VResumoVendas_KitList
        {
            get
            {
                
                if (_VResumoVendas_KitList == null)
                {
                    _VResumoVendas_KitList = new List<VResumoVendas_Kit>();
                }
                return _VResumoVendas_KitList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_KitList, value))
                {
                    _VResumoVendas_KitList = value;
                    RaisePropertyChanged("VResumoVendas_KitList");
                }
            }
        }
        /// <summary>
        /// KitSku is a separate association from Kit. Filling or replacing one of the two lists
        /// leaves the other untouched.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_KitSku", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_KitSku> VResumoVendas_KitSkuList
        {
            get
            {
                
                if (_VResumoVendas_KitSkuList == null)
                {
                    _VResumoVendas_KitSkuList = new List<VResumoVendas_KitSku>();
                }
                return _VResumoVendas_KitSkuList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_KitSkuList, value))
                {
                    _VResumoVendas_KitSkuList = value;
                    RaisePropertyChanged("VResumoVendas_KitSkuList");
                }
            }
        }
        /// <summary>
        /// This store collection is separate from the IdLoja, CodLoja and DescLoja filter columns
        /// mapped above; nothing in this class keeps the two in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Loja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Loja> VResumoVendas_LojaList
        {
            get
            {
                
                if (_VResumoVendas_LojaList == null)
                {
                    _VResumoVendas_LojaList = new List<VResumoVendas_Loja>();
                }
                return _VResumoVendas_LojaList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_LojaList, value))
                {
                    _VResumoVendas_LojaList = value;
                    RaisePropertyChanged("VResumoVendas_LojaList");
                }
            }
        }
        /// <summary>
        /// The month-and-year children use the same key pair as every other association here, so
        /// all thirteen lists are joined to the parent by the same EntityUniqueKey value.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_MesAno", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_MesAno> VResumoVendas_MesAnoList
        {
            get
            {
                
                if (_VResumoVendas_MesAnoList == null)
                {
                    _VResumoVendas_MesAnoList = new List<VResumoVendas_MesAno>();
                }
                return _VResumoVendas_MesAnoList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_MesAnoList, value))
                {
                    _VResumoVendas_MesAnoList = value;
                    RaisePropertyChanged("VResumoVendas_MesAnoList");
                }
            }
        }
        /// <summary>
        /// Replacing this list through the setter swaps the whole collection; the items of the
        /// previous list are not merged into the new one.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_OperacaoVenda", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_OperacaoVenda> VResumoVendas_OperacaoVendaList
        {
            get
            {
                
                if (_VResumoVendas_OperacaoVendaList == null)
                {
                    _VResumoVendas_OperacaoVendaList = new List<VResumoVendas_OperacaoVenda>();
                }
                return _VResumoVendas_OperacaoVendaList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_OperacaoVendaList, value))
                {
                    _VResumoVendas_OperacaoVendaList = value;
                    RaisePropertyChanged("VResumoVendas_OperacaoVendaList");
                }
            }
        }
        /// <summary>
        /// The operator children are separate from the IdOperador, CodOperador and NomeOperador
        /// filter properties; setting those properties does not change this list.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Operador", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Operador> VResumoVendas_OperadorList
        {
            get
            {
                
                if (_VResumoVendas_OperadorList == null)
                {
                    _VResumoVendas_OperadorList = new List<VResumoVendas_Operador>();
                }
                return _VResumoVendas_OperadorList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_OperadorList, value))
                {
                    _VResumoVendas_OperadorList = value;
                    RaisePropertyChanged("VResumoVendas_OperadorList");
                }
            }
        }
        /// <summary>
        /// The SKU children differ from the kit-SKU list above only in their type and association
        /// name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Sku", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Sku> VResumoVendas_SkuList
        {
            get
            {
                
                if (_VResumoVendas_SkuList == null)
                {
                    _VResumoVendas_SkuList = new List<VResumoVendas_Sku>();
                }
                return _VResumoVendas_SkuList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_SkuList, value))
                {
                    _VResumoVendas_SkuList = value;
                    RaisePropertyChanged("VResumoVendas_SkuList");
                }
            }
        }
        /// <summary>
        /// TipoPagamento, TipoPagamentoDetalhado and TipoPagamentoPorTerminal are three separate
        /// associations, each with its own backing field and notification string.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_TipoPagamento> VResumoVendas_TipoPagamentoList
        {
            get
            {
                
                if (_VResumoVendas_TipoPagamentoList == null)
                {
                    _VResumoVendas_TipoPagamentoList = new List<VResumoVendas_TipoPagamento>();
                }
                return _VResumoVendas_TipoPagamentoList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_TipoPagamentoList, value))
                {
                    _VResumoVendas_TipoPagamentoList = value;
                    RaisePropertyChanged("VResumoVendas_TipoPagamentoList");
                }
            }
        }
        /// <summary>
        /// The detailed payment list follows the same lazy-create and reference-check rules as the
        /// plain payment list above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamentoDetalhado", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_TipoPagamentoDetalhado> VResumoVendas_TipoPagamentoDetalhadoList
        {
            get
            {
                
                if (_VResumoVendas_TipoPagamentoDetalhadoList == null)
                {
                    _VResumoVendas_TipoPagamentoDetalhadoList = new List<VResumoVendas_TipoPagamentoDetalhado>();
                }
                return _VResumoVendas_TipoPagamentoDetalhadoList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_TipoPagamentoDetalhadoList, value))
                {
                    _VResumoVendas_TipoPagamentoDetalhadoList = value;
                    RaisePropertyChanged("VResumoVendas_TipoPagamentoDetalhadoList");
                }
            }
        }
        /// <summary>
        /// The per-terminal payment list is the third of the payment associations; like the others,
        /// it is empty on first read until a caller assigns a list.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamentoPorTerminal", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> VResumoVendas_TipoPagamentoPorTerminalList
        {
            get
            {
                
                if (_VResumoVendas_TipoPagamentoPorTerminalList == null)
                {
                    _VResumoVendas_TipoPagamentoPorTerminalList = new List<VResumoVendas_TipoPagamentoPorTerminal>();
                }
                return _VResumoVendas_TipoPagamentoPorTerminalList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_TipoPagamentoPorTerminalList, value))
                {
                    _VResumoVendas_TipoPagamentoPorTerminalList = value;
                    RaisePropertyChanged("VResumoVendas_TipoPagamentoPorTerminalList");
                }
            }
        }
        /// <summary>
        /// The sales children use the same pattern; a getter read on a fresh instance returns an
        /// empty List rather than null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Venda", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Venda> VResumoVendas_VendaList
        {
            get
            {
                
                if (_VResumoVendas_VendaList == null)
                {
                    _VResumoVendas_VendaList = new List<VResumoVendas_Venda>();
                }
                return _VResumoVendas_VendaList;
            }
            set
            {
                if (!ReferenceEquals(_VResumoVendas_VendaList, value))
                {
                    _VResumoVendas_VendaList = value;
                    RaisePropertyChanged("VResumoVendas_VendaList");
                }
            }
        }
        /// <summary>
        /// The seller collection is the last of the thirteen. A new child association needs a block
        /// like this one, with its type, association name, backing field and notification string
        /// all changed together.
        /// </summary>
        [XmlIgnoreAttribute()]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Vendedor", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute()]
        public IEnumerable<VResumoVendas_Vendedor> VResumoVendas_VendedorList
        {
            get
            {
                
                if (_VResumoVendas_VendedorList == null)
                {
                    _VResumoVendas_VendedorList = new List<VResumoVendas_Vendedor>();
                }
                return _VResumoVendas_VendedorList;
            }
            set
            {
                // As in each setter above, a notification goes out only when the stored reference
                // actually changes.
                if (!ReferenceEquals(_VResumoVendas_VendedorList, value))
                {
                    _VResumoVendas_VendedorList = value;
                    RaisePropertyChanged("VResumoVendas_VendedorList");
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
