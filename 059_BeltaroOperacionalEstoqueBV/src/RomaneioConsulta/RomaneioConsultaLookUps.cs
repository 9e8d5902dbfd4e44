using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// The lookups of the slip query screen that its controller names in the screen's namespace and that the screen does
    /// not hold itself: the same rows (and fields) as the stock slip screen's lookups, from which they derive.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpMvdDocumentoTipo { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioOrigem : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkRomaneioOrigem { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcFilial { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdTabelaPreco { }

    /// <summary>
    /// The merchandise group lookup of the screen (no part of the module holds one): the group's key and description, the
    /// two fields the service projects from PRD_MERCADOLOGICO_GRUPO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_MERCADOLOGICO_GRUPO];DisplayName[Grupo Mercadológico];Height[0];Width[0];Entities[PRD_MERCADOLOGICO_GRUPO:IdPrdGrupoMercadologico];EdmEntityName[PRD_MERCADOLOGICO_GRUPO]")]
    public class LookUpPrdMercadologicoGrupo
    {
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Mercadológico", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
        public int IdPrdGrupoMercadologico { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Grupo Mercadológico", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO]")]
        public string DescPrdGrupoMercadologico { get; set; }
    }
}

namespace Beltaro.Operacional.BM.Partial
{
    // The lookup rows that the slip query service types in this namespace: each is the screen's lookup of the same name
    // (the controller returns them as those), so each derives from it.

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpStkRomaneioOrigem : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpStkRomaneioOrigem { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpTbcFilial { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpTbcGrupoEconomico { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpPrdTabelaPreco { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdMercadologicoGrupo : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpPrdMercadologicoGrupo { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdSkuProduto : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpPrdSkuProduto { }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpStkCusto : Beltaro.Operacional.Estoque.BV.RomaneioConsulta.LookUpStkCusto { }
}
